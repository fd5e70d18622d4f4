/*
 * Filter for mail templates with one switch, ShowRemoved. It is false from the constructor, and
 * also false through the bool default when DataContractSerializer builds the object without
 * calling the constructor.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.MailService
{
    [DataContract]
    public class MailTemplateFilterDto : ZalmeMex.Common.EntityDto<MailTemplateFilterDto>
    {
        public MailTemplateFilterDto()
        {
            ShowRemoved = false;
        }

        [DataMember]
        public bool ShowRemoved { get; set; }
    }
}
