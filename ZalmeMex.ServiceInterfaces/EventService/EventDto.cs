/*
 * Data-contract record that pairs an event's integer Type with its Name, both serialized as data
 * members.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.EventService
{
    [DataContract]
    public class EventDto : EntityDto<EventDto>
    {
        [DataMember] public int Type { get; set; }
        [DataMember] public string Name { get; set; }
    }
}
