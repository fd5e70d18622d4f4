/*
 * Holds the settings for one courier integration as a serializable data contract: a display name,
 * tracking and service addresses, account credentials, the chosen service level and the label
 * image format. Name, the two addresses and ServiceId start with built-in values, so a new
 * instance works without setting them.
 */
using System.Linq.Expressions;
using Destructurama.Attributed;
using ZalmeMex.Common;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public class AmbroExpressConfigDto : EntityDto<AmbroExpressConfigDto>
    {
        [DataMember]
        public string Name { get; set; } = "Ambro Express";

        [DataMember]
        public string TrackingUrl { get; set; } = "https://ambroexpress.pl/sledzenie-przesylek#";

        [DataMember]
        public string ServiceUrl { get; set; } = "http://api.ambro.opennet.pl/api.asmx";

        /// <summary>
        /// UserName and Password have no initial value, so they stay null until assigned.
        /// </summary>
        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public Service ServiceId { get; set; } = Service.Standard;

        [DataMember]
        public LabelFormat LabelImageFormat { get; set; }
    }
}
