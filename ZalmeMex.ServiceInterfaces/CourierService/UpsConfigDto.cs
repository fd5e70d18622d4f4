using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    /// <summary>
    /// Connection settings for the UPS courier integration. Name and the four service URLs carry
    /// defaults, so a new instance points at the public UPS endpoints until configuration overrides
    /// them.
    /// </summary>
    [DataContract]
    public class UpsConfigDto : EntityDto<UpsConfigDto>
    {
        /// <summary>
        /// Nazwa spedytora
        /// </summary>
        [DataMember]
        public string Name { get; set; } = "Ups";

        /// <summary>
        /// Użytkownik do komunikacji z UPS
        /// </summary>
        [DataMember]
        public string User { get; set; }

        /// <summary>
        /// Hasło użytkownika
        /// </summary>
        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// Numer nadawcy
        /// </summary>
        [DataMember]
        public string ShipperNumber { get; set; }

        /// <summary>
        /// Numer seryjny licencji
        /// </summary>
        [DataMember]
        public string LicenseNumber { get; set; }

        /// <summary>
        /// Url usługi Jspn do wysyłania
        /// </summary>
        [DataMember]
        public string JsonShipUrl { get; set; } = "https://onlinetools.ups.com/json/Ship";

        /// <summary>
        /// Url usługi Jspn do zwrotów
        /// </summary>
        [DataMember]
        public string JsonRecoveryUrl { get; set; } = "https://onlinetools.ups.com/rest/LBRecovery";

        /// <summary>
        /// Url usługi Jspn do śledzenia Ups
        /// </summary>
        [DataMember]
        public string JsonTrackUrl { get; set; } = "https://onlinetools.ups.com/json/Track";

        /// <summary>
        /// Url strony Ups do śledzenia
        /// </summary>
        [DataMember]
        public string TrackingUrl { get; set; } = "https://wwwapps.ups.com/tracking/tracking.cgi?tracknum=";
    }
}
