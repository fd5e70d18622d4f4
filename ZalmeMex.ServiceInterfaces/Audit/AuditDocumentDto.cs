/*
 * Full audit document for transfer. It holds header data (number, issue, planned, closure and
 * creation dates, comment and status), the project and site, four position lists and quantity and
 * weight totals split into in and out. The totals are plain settable values; nothing in this type
 * computes them from the positions.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.ServiceInterfaces.Audit
{
    [DataContract]
    public class AuditDocumentDto : EntityDto<AuditDocumentDto>
    {
        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public DateTime? IssueDate { get; set; }

        [DataMember]
        public DateTime? PlannedDate { get; set; }

        [DataMember]
        public DateTime? ClosureDate { get; set; } 
        
        [DataMember]
        public DateTime? CreateDate { get; set; }

        [DataMember]
        public string UserComment { get; set; }

        [DataMember]
        public AuditStatus Status { get; set; }

        [DataMember]
        public ProjectDto Project { get; set; }

        [DataMember]
        public SiteDto Site { get; set; }

        /// <summary>
        /// The four lists (item in, item out, in and out) share AuditDocumentPositionDto and carry
        /// the ReportCollection attribute. None is initialized, so each is null until assigned.
        /// </summary>
        [DataMember]
        [ReportCollection]
        public IList<AuditDocumentPositionDto> PositionsItemIn { get; set; }

        [DataMember]
        [ReportCollection]
        public IList<AuditDocumentPositionDto> PositionsItemOut { get; set; }

        [DataMember]
        [ReportCollection]
        public IList<AuditDocumentPositionDto> PositionsIn { get; set; }

        [DataMember]
        [ReportCollection]
        public IList<AuditDocumentPositionDto> PositionsOut { get; set; } 

        /// <summary>
        /// Each total comes as an In and Out pair, matching the split of the position lists.
        /// </summary>
        [DataMember]
        public decimal TotalQuantityIn { get; set; }

        [DataMember]
        public decimal TotalQuantityOut { get; set; }

        [DataMember]
        public decimal TotalWeightNetIn { get; set; }

        [DataMember]
        public decimal TotalWeightNetOut { get; set; }

        [DataMember]
        public decimal TotalWeightTaraIn { get; set; }

        [DataMember]
        public decimal TotalWeightTaraOut { get; set; }

        /// <summary>
        /// TotalWeight is kept beside the net and tara totals, and this type does not enforce that
        /// it equals their sum.
        /// </summary>
        [DataMember]
        public decimal TotalWeightIn { get; set; }

        [DataMember]
        public decimal TotalWeightOut { get; set; }
    }
}
