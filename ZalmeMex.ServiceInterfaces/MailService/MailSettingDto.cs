/*
 * Holds the sender identity and SMTP connection settings: address, name, password, host, port and
 * an SSL flag. No defaults are set, so SmtpPort is 0 until assigned.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZalmeMex.ServiceInterfaces.MailService
{
    [DataContract]
    public class MailSettingDto
    {
        [DataMember]
        public string FromAddress { get; set; }

        [DataMember]
        public string FromName { get; set; }

        [DataMember]
        public string FromPassword { get; set; }

        [DataMember]
        public string SmtpHost { get; set; }

        [DataMember]
        public int SmtpPort { get; set; }

        [DataMember]
        public bool SmtpEnableSsl { get; set; }
    }
}
