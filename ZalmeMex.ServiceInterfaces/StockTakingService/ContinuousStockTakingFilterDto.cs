/*
 * Query criteria for continuous stock-taking records, with an operation-date range, status
 * selection and flags for fetching the linked position and document.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.StockTaking;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.StockTakingService
{
    [DataContract]
    public class ContinuousStockTakingFilterDto: FilterDto<ContinuousStockTakingFilterDto>
    {
        /// <summary>
        /// Setter-only override: assigning true turns on both FetchPosition and FetchDocument, and
        /// assigning false turns both off, including FetchPosition, which otherwise starts as true.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchPosition = value;
                FetchDocument = value;
            }
        }

        [DataMember]
        public DateFilterDto OperationDate { get; set; } = new DateFilterDto();

        [DataMember]
        public bool FetchPosition { get; set; } = true;

        [DataMember]
        public bool FetchDocument { get; set; }

        [DataMember]
        public bool IncludeAllStatuses { get; set; } = true;

        [DataMember]
        public List<StockTakingElementStatus> Statuses { get; set; } = new List<StockTakingElementStatus>();
    }
}
