/*
 * Defines one attribute for a document type: its Name, the kind of value it takes (AttributeType),
 * the DocumentType it applies to, and whether a value is Required.
 */
using System;
using ZalmeMex.Common.Enums.Attribute;
using AttributeType = ZalmeMex.Common.Enums.Attribute.AttributeType;

namespace ZalmeMex.DataModel.Attributes
{
    public class Attribute
    {
        public virtual long Id
        {
            get;
            set;
        }

        public virtual string Name
        {
            get;
            set;
        }

        public virtual AttributeType AttributeType
        {
            get;
            set;
        }

        /// <summary>
        /// This type is written with its full namespace because this file does not import the
        /// Document enums namespace.
        /// </summary>
        public virtual ZalmeMex.Common.Enums.Document.DocumentType DocumentType
        {
            get;
            set;
        }

        public virtual bool Required
        {
            get;
            set;
        }
    }
}
