/*
 * Holds the settings for the GLS integration: shipping service address and login, label format as
 * a free string, and a separate tracking-status service with its own login. The
 * UseCommentAsReference flag is also kept here.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public class GlsConfigDto : ZalmeMex.Common.EntityDto<GlsConfigDto>
    {
        [DataMember]
        public string Name { get; set; } = "Gls";

        [DataMember]
        public string TrackingUrl { get; set; } = "https://gls-group.eu/PL/pl/sledzenie-paczek?match=";

        [DataMember]
        public string ServiceUrl { get; set; } = "https://ade-test.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl";

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string LabelType { get; set; } = "roll_160x100_pdf";

        [DataMember]
        public string StatusServiceUrl { get; set; } = "https://www.gls-group.eu/276-I-PORTAL-WEBSERVICE/services/Tracking";

        /// <summary>
        /// The status service has its own user and password, kept apart from User and Password
        /// above.
        /// </summary>
        [DataMember]
        public string StatusUser { get; set; }

        [DataMember]
        public string StatusPassword { get; set; }

        [DataMember]
        public bool UseCommentAsReference { get; set; }
    }
}
