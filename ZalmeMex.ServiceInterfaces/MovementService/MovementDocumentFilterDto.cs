/*
 * Filter for querying movement documents by mobile availability, issue date, type, status,
 * production document position and number. Each list criterion is paired with an IncludeAll flag.
 * A new filter starts with every such flag true, every list empty and IncludeExternalWarehouse
 * false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.Movement;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.MovementService
{
    public class MovementDocumentFilterDto : FilterDto<MovementDocumentFilterDto>
    {
        /// <summary>
        /// FetchAll is overridden with an empty setter, so assigning it changes nothing here; this
        /// filter has no fetch flags for it to set.
        /// </summary>
        public override bool FetchAll
        {
            set { }
        }

        [DataMember]
        public bool? AvailableOnMobileDevices { get; set; }

        /// <summary>
        /// IssueDate starts as a fresh DateFilterDto rather than null.
        /// </summary>
        [DataMember]
        public DateFilterDto IssueDate { get; set; } = new DateFilterDto();

        [DataMember]
        public bool IncludeAllTypes { get; set; } = true;

        [DataMember]
        public List<MovementDocumentType> Types { get; set; } = new List<MovementDocumentType>();

        [DataMember]
        public bool IncludeAllStatus { get; set; } = true;

        [DataMember]
        public List<MovementDocumentStatus> Statuses { get; set; } = new List<MovementDocumentStatus>();

        [DataMember]
        public bool IncludeAllProductionDocumentPositions { get; set; } = true;

        [DataMember]
        public List<long> ProductionDocumentPositions { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllNumbers { get; set; } = true;

        [DataMember]
        public List<string> Numbers { get; set; } = new List<string>();

        [DataMember]
        public bool IncludeExternalWarehouse { get; set; } = false;
    }
}
