/*
 * Holds the settings for the GLS GmbH integration: API base address, login, shipper id, a
 * FlexDeliveryService flag and a Nota1 string.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public class GlsGmbhConfigDto : ZalmeMex.Common.EntityDto<GlsGmbhConfigDto>
    {
        [DataMember]
        public string Name { get; set; } = "GlsGmbh";

        [DataMember]
        public string TrackingUrl { get; set; } = "https://gls-group.eu/track/";

        /// <summary>
        /// AddresApi keeps this exact spelling as its serialized member name, so renaming the
        /// property changes the data contract.
        /// </summary>
        [DataMember]
        public string AddresApi { get; set; } = "https://api.gls-group.eu/public/v1/";

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string ShipperId { get; set; }

        [DataMember]
        public bool FlexDeliveryService { get; set; }

        [DataMember]
        public string Nota1 { get; set; }
    }
}
