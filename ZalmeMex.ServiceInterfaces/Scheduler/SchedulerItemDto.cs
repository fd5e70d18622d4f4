using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.Scheduler;

namespace ZalmeMex.ServiceInterfaces.Scheduler
{
    /// <summary>
    /// One recurring job: Name is its job id, Cron its schedule and Parameters the JSON of the
    /// configuration its Type reads.
    /// </summary>
    [DataContract]
    public class SchedulerItemDto
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public SchedulerType Type { get; set; }

        [DataMember]
        public string Cron { get; set; }

        [DataMember]
        public string Parameters { get; set; }
    }
}
