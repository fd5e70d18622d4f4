/*
 * Report row that sets internal income and outcome documents beside their external counterparts,
 * each as a number and a nullable value, with a comment and external dates.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.ReportService
{
    [DataContract]
    public class InternalDocumentExternalSystemItemDto : EntityDto<InternalDocumentExternalSystemItemDto>
    {
        [DataMember]
        public virtual string UserComment { get; set; }

        [DataMember]
        public virtual string IncomeNumber { get; set; }

        /// <summary>
        /// Values are nullable, so either side of a pair can be empty.
        /// </summary>
        [DataMember]
        public virtual decimal? IncomeValue { get; set; }

        [DataMember]
        public virtual string ExternalIncomeNumber { get; set; }

        [DataMember]
        public virtual decimal? ExternalIncomeValue { get; set; }

        [DataMember]
        public virtual string OutcomeNumber { get; set; }

        [DataMember]
        public virtual decimal? OutcomeValue { get; set; }

        [DataMember]
        public virtual string ExternalOutcomeNumber { get; set; }

        [DataMember]
        public virtual decimal? ExternalOutcomeValue { get; set; }

        /// <summary>
        /// Only the external sides carry dates; unlike the members above, these two are not
        /// virtual.
        /// </summary>
        [DataMember]
        public DateTime? ExternalIncomeDate { get; set; }

        [DataMember]
        public DateTime? ExternalOutomeDate { get; set; }
    }
}
