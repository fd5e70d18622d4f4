/*
 * Data-contract record shaped like EventDto, pairing a transaction's integer Type with its Name.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.EventService
{
    [DataContract]
    public class EventTransactionDto : EntityDto<EventTransactionDto>
    {
        [DataMember] public int Type { get; set; }
        [DataMember] public string Name { get; set; }
    }
}
