/*
 * Expense type filter on FilterDto: IncludeRemoved starts false, while the parent filter starts
 * with IncludeAllParents true and an empty list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.PurchaseService
{
    [DataContract]
    public class ExpenseTypeFilterDto : FilterDto<ExpenseTypeFilterDto>
    {
        [DataMember]
        public bool IncludeRemoved { get; set; }

        [DataMember]
        public bool IncludeAllParents { get; set; } = true;

        /// <summary>
        /// Entries are nullable longs, so the list can hold null as an id.
        /// </summary>
        [DataMember]
        public List<long?> ParentsIdList { get; set; } = new List<long?>();

    }
}
