/*
 * Filter for user event occurrences that adds a transaction-details text criterion to the shared
 * base filter.
 */
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.EventService
{
    [DataContract]
    public class UserEventOccurrenceFilterDto : FilterDto<UserEventOccurrenceFilterDto>
    {
        [DataMember]
        public string TransactionDetailsFilter { get; set; }
    }
}
