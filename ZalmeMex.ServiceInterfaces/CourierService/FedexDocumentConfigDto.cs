/*
 * Per-document FedEx options: a content text and a parcel type, which starts as PC, its zero
 * value.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public class FedexDocumentConfigDto : ZalmeMex.Common.EntityDto<FedexDocumentConfigDto>
    {
        [DataMember]
        public FedexConfigDto.ParcelType ParcelType { get; set; }

        [DataMember]
        public string Content { get; set; }
    }
}
