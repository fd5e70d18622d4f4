/*
 * Filter for stock-taking documents with status selection and a switch for fetching positions.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.StockTaking;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.ServiceInterfaces.StockTakingService
{
    public class StockTakingDocumentFilterDto : FilterDto<StockTakingDocumentFilterDto>
    {
        [DataMember]
        public bool IncludeAllStatuses { get; set; } = true;

        /// <summary>
        /// Unlike the other members, FetchPositions carries no DataMember attribute; it starts
        /// false, and FetchAll sets it.
        /// </summary>
        public bool FetchPositions { get; set; } = false;

        /// <summary>
        /// Starts as an empty list rather than null, while IncludeAllStatuses starts as true.
        /// </summary>
        [DataMember]
        public List<StockTakingElementStatus> StatusesList { get; set; } = new List<StockTakingElementStatus>();

        public override bool FetchAll
        {
            set
            {
                FetchPositions = value;
            }
        }
    }
}
