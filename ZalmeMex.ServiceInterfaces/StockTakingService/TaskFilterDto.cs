/*
 * Filter for tasks by start and end date ranges, statuses and owners. Both date filters start as
 * new DateFilterDto instances, and each IncludeAll flag starts as true with an empty list, so none
 * of these members is null on a new filter.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.Tasks;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.StockTakingService
{
    public class TaskFilterDto : FilterDto<TaskFilterDto>
    {
        [DataMember]
        public DateFilterDto StartDate { get; set; } = new DateFilterDto();

        [DataMember]
        public DateFilterDto EndDate { get; set; } = new DateFilterDto();

        [DataMember]
        public bool IncludeAllStatuses { get; set; } = true;

        /// <summary>
        /// TaskStatus here is the ZalmeMex.Common.Enums.Tasks enum; System.Threading.Tasks is not
        /// imported.
        /// </summary>
        [DataMember]
        public List<TaskStatus> Statuses { get; set; } = new List<TaskStatus>();

        [DataMember]
        public bool IncludeAllOwners { get; set; } = true;

        [DataMember]
        public List<long> Owners { get; set; } = new List<long>();
    }
}
