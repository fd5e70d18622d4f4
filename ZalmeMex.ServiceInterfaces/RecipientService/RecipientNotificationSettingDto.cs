/*
 * Holds new-order email settings as a data contract entity: a send flag, the
 * NewOrderEmailJoinAttachement flag and a MailTemplateDto. RecipientDto links to it through the
 * FetchNotificationSetting flag.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MailService;
using ZalmeMex.ServiceInterfaces.ReportService;

namespace ZalmeMex.ServiceInterfaces.RecipientService
{
    [DataContract]
    public class RecipientNotificationSettingDto : EntityDto<RecipientNotificationSettingDto>
    {
        [DataMember]
        public bool NewOrderEmailSend { get; set; }

        [DataMember]
        public bool NewOrderEmailJoinAttachement { get; set; }

        [DataMember]
        public MailTemplateDto NewOrderEmailTemplate { get; set; }
    }
}
