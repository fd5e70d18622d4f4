/*
 * Stores one mail template of a given MailTemplateType with its name, subject and template text,
 * plus a Removed flag that MailTemplateFilterDto's ShowRemoved matches by name.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Mail;

namespace ZalmeMex.ServiceInterfaces.MailService
{
	[DataContract]
	public class MailTemplateDto : ZalmeMex.Common.EntityDto<MailTemplateDto>
    {
		[DataMember]
		public MailTemplateType MailTemplateType { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Template { get; set; }

        [DataMember]
        public string Subject { get; set; }

	    [DataMember]
	    public bool Removed { get; set; }
	}
}
