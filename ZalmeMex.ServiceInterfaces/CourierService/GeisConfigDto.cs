/*
 * Holds the settings for the Geis integration: customer code and password, contact e-mail, phone
 * and language, label format and a pickup end time. It also holds the per-document service options
 * class. The label file extension is derived from the label type rather than stored.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public class GeisConfigDto : ZalmeMex.Common.EntityDto<GeisConfigDto>
    {
        [DataMember]
        public string CustomerCode { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string Name { get; set; } = "Geis";

        [DataMember]
        public string TrackingUrl { get; set; } = "https://www.geis.pl/pl/sledzenie-przesylki?p=";

        [DataMember]
        public string ServiceUrl { get; set; } = "https://gservice.geis.pl/GService.svc";

        [DataMember]
        public string EmailCommunication { get; set; }

        [DataMember]
        public string PhoneNumberCommunication { get; set; }

        [DataMember]
        public GeisLanguage LanguageCommunication { get; set; } = GeisLanguage.PL;

        [DataMember]
        public GeisDocumentConfigDto DefaultDocumentConfig { get; set; } = new GeisDocumentConfigDto();

        [DataMember]
        public GeisLabelType LabelType { get; set; } = GeisLabelType.PDFA4;

        [DataMember]
        public System.TimeSpan PickupTimeTo { get; set; } = new System.TimeSpan(16, 0, 0);

        /// <summary>
        /// ExtensionLabel has no DataMember attribute, so it is not serialized. It maps PDFA4 and
        /// PDFA6 to pdf, EPL and ZPL to txt, BMP to bmp, and any other value to pdf. With the
        /// default PDFA4 it returns pdf.
        /// </summary>
        public string ExtensionLabel
        {
            get
            {
                switch (LabelType)
                {
                    case GeisLabelType.PDFA4:
                        return "pdf";
                    case GeisLabelType.EPL:
                        return "txt";
                    case GeisLabelType.ZPL:
                        return "txt";
                    case GeisLabelType.BMP:
                        return "bmp";
                    case GeisLabelType.PDFA6:
                        return "pdf";
                    default:
                        return "pdf";
                }
            }
        }
    }

    [DataContract]
    public class GeisDocumentConfigDto : ZalmeMex.Common.EntityDto<GeisDocumentConfigDto>
    {
        [DataMember]
        public GeisService Service { get; set; } = GeisService.Parcel;

        [DataMember]
        public string Wrap { get; set; }

        /// <summary>
        /// AdditionalService holds plain strings, not an enum, and starts as an empty list.
        /// </summary>
        [DataMember]
        public List<string> AdditionalService { get; set; } = new List<string>();
    }

}
