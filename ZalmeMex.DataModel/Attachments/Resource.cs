/*
 * Describes one resource tied to an Item as plain settable properties. It is classed by ResourceTo
 * and ResourceType and has a Name, a string Value, an ordering number, the creation time and a
 * Thumbnail flag. It has the same shape as Attachment but no Removed flag.
 */
using System;
using ZalmeMex.Common.Enums;

namespace ZalmeMex.DataModel.Attachments
{
    public class Resource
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

        public virtual ResourceTo ResourceTo
        {
            get;
            set;
        }

        public virtual ResourceType ResourceType
        {
            get;
            set;
        }

        public virtual string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Value is plain text for every ResourceType, and this class does not check its form.
        /// </summary>
        public virtual string Value
        {
            get;
            set;
        }

        /// <summary>
        /// Numer porządkowy zasobu w aplikacji prezentacyjnej.
        /// </summary>
        public virtual int OrderValue
        {
            get;
            set;
        }

        public virtual DateTime CreateDate
        {
            get;
            set;
        }

        public virtual bool Thumbnail
        {
            get;
            set;
        }
    }
}
