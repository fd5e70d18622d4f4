/*
 * One line of an audit document. It holds the logistic unit, material, quantity and unit, lot
 * dates, number and description, optional net and tara weights, a comment and a page number. Most
 * members are virtual, so a subclass can override them.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.Audit
{
    public class AuditDocumentPositionDto : OrderedEntityDto<AuditDocumentPositionDto>
    {
        [DataMember]
        public virtual string LogisticUnitReference { get; set; }

        [DataMember]
        public string MaterialReference { get; set; }

        [DataMember]
        public string MaterialName { get; set; }

        [DataMember]
        public virtual decimal Quantity { get; set; }

        [DataMember]
        public virtual string MeasurementUnit { get; set; }

        [DataMember]
        public virtual DateTime? LotTime { get; set; }

        [DataMember]
        public virtual DateTime? LotExpirationTime { get; set; }

        [DataMember]
        public virtual DateTime? LotProductionTime { get; set; }

        [DataMember]
        public virtual string LotNumber { get; set; }

        [DataMember]
        public virtual string LotDescription { get; set; }

        /// <summary>
        /// Weights are nullable, so a missing weight differs from zero. AuditDocumentDto keeps
        /// separate in and out totals for net and tara weight.
        /// </summary>
        [DataMember]
        public virtual decimal? WeightNet { get; set; }

        [DataMember]
        public virtual decimal? WeightTara { get; set; }

        [DataMember]
        public string UserComment { get; set; }

        /// <summary>
        /// Page is a plain int with no default besides 0.
        /// </summary>
        [DataMember]
        public int Page { get; set; }
    }
}
