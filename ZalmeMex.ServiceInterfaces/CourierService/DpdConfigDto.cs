/*
 * Holds the settings for the DPD integration: login data, the two Fid numbers, the label format,
 * and separate addresses for the package service and the status service.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public class DpdConfigDto : ZalmeMex.Common.EntityDto<DpdConfigDto>
    {
        [DataMember]
        public string Name { get; set; } = "Dpd";

        [DataMember]
        public string TrackingUrl { get; set; } = "https://tracktrace.dpd.com.pl/parcelDetails?p1=";

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public int Fid { get; set; }

        [DataMember]
        public int MasterFid { get; set; }

        [DataMember]
        public string ServiceUrl { get; set; } = "https://dpdservices.dpd.com.pl/DPDPackageObjServicesService/DPDPackageObjServices?WSDL";

        /// <summary>
        /// LabelType is a free string defaulting to "A4", not an enum, so any value passes through
        /// unchecked here.
        /// </summary>
        [DataMember]
        public string LabelType { get; set; } = "A4";

        [DataMember]
        public string StatusServiceUrl { get; set; } = "https://dpdinfoservices.dpd.com.pl/DPDInfoServicesObjEventsService/DPDInfoServicesObjEvents?wsdl";
    }
}
