/*
 * Per-document DHL options, holding just the service type, which defaults to PI.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public class DhlDocumentConfigDto : ZalmeMex.Common.EntityDto<DhlDocumentConfigDto>
    {
        [DataMember]
        public DhlServiceType ServiceType { get; set; } = DhlServiceType.PI;
    }
}
