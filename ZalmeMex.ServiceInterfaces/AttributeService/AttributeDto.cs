/*
 * Definition of a custom attribute: its name, value type, the document type it applies to and
 * whether a value is required.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Attribute;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.AttributeService
{
    public class AttributeDto : EntityDto<AttributeDto>
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public AttributeType AttributeType { get; set; }

        [DataMember]
        public DocumentType DocumentType { get; set; }

        /// <summary>
        /// AttributeValueDto repeats this flag as a nullable bool next to its own copy of the
        /// definition.
        /// </summary>
        [DataMember]
        public bool Required { get; set; }

        [DataMember]
        public Guid newId { get; set; }
    }
}
