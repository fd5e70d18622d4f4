/*
 * Holds the settings for the Suus integration: login and contact person, API and tracking
 * addresses, and shipping country and incoterms as plain strings. Label, order and package types
 * are held as enums.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public class SuusConfigDto : ZalmeMex.Common.EntityDto<SuusConfigDto>
    {
        [DataMember]
        public string Name { get; set; } = "Suus";

        [DataMember]
        public string TrackingUrl { get; set; } = "https://wb.suus.com/druid.php?m=project&s=Tracking&key=";

        [DataMember]
        public string PersonContact { get; set; }

        [DataMember]
        public string Login { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string ShippingCountryCode { get; set; } = "PL";

        [DataMember]
        public string DescriptionGoods { get; set; }

        [DataMember]
        public string AddressApi { get; set; } = "https://wb.suus.com/webservice.php/project/Service";

        /// <summary>
        /// These three enum properties have no initializers, so each starts at its enum's zero
        /// value.
        /// </summary>
        [DataMember]
        public SuusDocumentType LabelType { get; set; }

        [DataMember]
        public SuusOrderTypeCommunication OrderType { get; set; }

        [DataMember]
        public SuusPackType PackageType { get; set; }

        /// <summary>
        /// Incoterms is a free string defaulting to "DDP", so no value is checked here.
        /// </summary>
        [DataMember]
        public string Incoterms { get; set; } = "DDP";
    }
}
