/*
 * Wraps a sequence of courier documents in one entity data contract, so a batch is sent or
 * returned as a single object. Documents is null until assigned, and it is read when the object is
 * serialized.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.AttributeService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public class CourierDocumentCollectionDto : EntityDto<CourierDocumentCollectionDto>
    {
        [DataMember]
        public IEnumerable<CourierDocumentDto> Documents { get; set; }
    }
}
