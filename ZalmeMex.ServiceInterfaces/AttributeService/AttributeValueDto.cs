/*
 * A value of a custom attribute on one document. It links the attribute definition and the
 * document id, and offers one typed slot per kind of value (integer, decimal, date, time,
 * date-time, text and bool) beside a generic string Value.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Document;

namespace ZalmeMex.ServiceInterfaces.AttributeService
{
    public class AttributeValueDto : EntityDto<AttributeValueDto>
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public AttributeDto Attribute { get; set; }

        /// <summary>
        /// All typed slots are nullable, so unused ones stay null. Nothing in this type ties which
        /// slot is filled to the attribute's AttributeType.
        /// </summary>
        [DataMember]
        public long? NumericValue { get; set; }

        [DataMember]
        public decimal? DecimalValue { get; set; }

        [DataMember]
        public DateTime? DateValue { get; set; }

        [DataMember]
        public TimeSpan? TimeValue { get; set; }

        [DataMember]
        public DateTime? DateTimeValue { get; set; }

        [DataMember]
        public string TextValue { get; set; }

        [DataMember]
        public long DocumentId { get; set; }

        [DataMember]
        public bool? Required { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public bool? BoolValue { get; set; }

        [DataMember]
        public DocumentType DocumentType { get; set; }
    }
}
