/*
 * Describes one attached file as plain settable properties. They cover what it belongs to (Item
 * with AttachmentTo), its Name, Extension, AttachmentType and Size, a Comment, the creation time
 * and a Removed flag. Every member is virtual, so a subclass may override any of them.
 */
using System;
using ZalmeMex.Common.Enums;

namespace ZalmeMex.DataModel.Attachments
{
    public class Attachment
    {
        public virtual long Id
        {
            get;
            set;
        }

        public virtual string Item
        {
            get;
            set;
        }

        public virtual AttachmentTo AttachmentTo
        {
            get;
            set;
        }

        public virtual string Name
        {
            get;
            set;
        }

        public virtual string Extension
        {
            get;
            set;
        }

        public virtual AttachmentType AttachmentType
        {
            get;
            set;
        }

        public virtual decimal Size
        {
            get;
            set;
        }

        public virtual string Comment
        {
            get;
            set;
        }

        public virtual DateTime CreateDate
        {
            get;
            set;
        }

        /// <summary>
        /// Removed is only a flag on the record, and setting it deletes nothing in this class.
        /// </summary>
        public virtual bool Removed
        {
            get;
            set;
        }
    }
}
