/*
 * Serializable settings for ship order notifications: an enable switch, a filter on sources with
 * an all-sources option, and email recipients. It also holds an attachment switch and the email
 * template id.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Worker
{
    [DataContract]
    public class WorkerConfigShipOrderNotificationDto : EntityDto<WorkerConfigShipOrderNotificationDto>
    {
        [DataMember]
        public bool Enabled { get; set; }

        [DataMember]
        public bool AllSources { get; set; }
        
        [DataMember]
        public bool EmailAttachment { get; set; }
        
        [DataMember]
        public string Sources { get; set; } = "";

        [DataMember]
        public string EmailAddresses { get; set; } = "";

        /// <summary>
        /// The id is not nullable and defaults to 2 for new instances, so some template id is
        /// always present.
        /// </summary>
        [DataMember]
        public long EmailTemplateId { get; set; } = 2L;
    }
}
