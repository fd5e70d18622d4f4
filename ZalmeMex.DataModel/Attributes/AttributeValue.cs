/*
 * Stores one attribute's value for one document, found by DocumentType plus DocumentId, with Value
 * kept as text for every AttributeType.
 */
using System;
using ZalmeMex.Common.Enums.Attribute;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.DataModel.Attributes;

namespace ZalmeMex.DataModel.Attributes
{
    public class AttributeValue
    {
        public virtual long Id
        {
            get;
            set;
        }

        /// <summary>
        /// Resolves to the Attribute class of this namespace, not System.Attribute.
        /// </summary>
        public virtual Attribute Attribute
        {
            get;
            set;
        }

        public virtual string Value
        {
            get;
            set;
        }

        /// <summary>
        /// It is kept here as well as on Attribute, and nothing in these classes keeps the two
        /// equal.
        /// </summary>
        public virtual DocumentType DocumentType
        {
            get;
            set;
        }

        public virtual long DocumentId
        {
            get;
            set;
        }
    }
}
