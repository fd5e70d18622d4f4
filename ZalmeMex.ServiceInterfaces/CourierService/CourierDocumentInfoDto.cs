/*
 * Informational data on a courier document, namely a reference, a name and a description. It has
 * the same shape as CourierDocumentClaimDto but is a separate contract.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public class CourierDocumentInfoDto : EntityDto<CourierDocumentInfoDto>
    {
        [DataMember]
        public String Reference { get; set; }

        [DataMember]
        public String Name { get; set; }

        [DataMember]
        public String Description { get; set; }
    }
}
