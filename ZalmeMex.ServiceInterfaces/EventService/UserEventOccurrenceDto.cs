/*
 * Data contract for one recorded user event: when it happened, which login triggered it, the event
 * name, its parameter count, and the kind and details of its transaction.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;

using ZalmeMex.Common.Enums.Event;

namespace ZalmeMex.ServiceInterfaces.EventService
{
    [DataContract]
    public class UserEventOccurrenceDto : EntityDto<UserEventOccurrenceDto>
    {
        [DataMember]
        public DateTime DateTime { get; set; }
        [DataMember]
        public string UserLogin { get; set; }
        [DataMember]
        public string EventName { get; set; }
        [DataMember]
        public int ParameterCount { get; set; }
        [DataMember]
        public EventTransactionType TransactionType { get; set; }
        [DataMember]
        public string TransactionDetails { get; set; }
    }
}
