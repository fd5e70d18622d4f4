/*
 * Holds the settings for the DHL integration: service credentials, tracking and service addresses,
 * label type, the CourierOrder flag with a pickup time window, and the default per-document
 * options.
 */
using System;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public class DhlConfigDto : ZalmeMex.Common.EntityDto<DhlConfigDto>
    {
        [DataMember]
        public string Name { get; set; } = "Dhl";

        [DataMember]
        public string TrackingUrl { get; set; } = "https://sprawdz.dhl.com.pl/szukaj.aspx?m=0&sn=";

        [DataMember]
        public string ServiceUrl { get; set; } = "https://dhl24.com.pl/webapi2/provider/service.html?ws=1";

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string Content { get; set; }

        [DataMember]
        public int SapNumber { get; set; }

        [DataMember]
        public DhlLabelType LabelType { get; set; } = DhlLabelType.BLP;

        [DataMember]
        public bool CourierOrder { get; set; }

        /// <summary>
        /// The pickup window defaults to 11:00 to 16:00. Nothing here checks that From is earlier
        /// than To.
        /// </summary>
        [DataMember]
        public TimeSpan PickupTimeFrom { get; set; } = new TimeSpan(11, 0, 0);

        [DataMember]
        public TimeSpan PickupTimeTo { get; set; } = new TimeSpan(16, 0, 0);

        /// <summary>
        /// Each instance created with new gets its own default document config, so those instances
        /// do not share one.
        /// </summary>
        [DataMember]
        public DhlDocumentConfigDto DefaultDocumentConfig { get; set; } = new DhlDocumentConfigDto();
    }
}
