/*
 * Claim data on a courier document, namely a reference, a name and a description. It has the same
 * shape as CourierDocumentInfoDto but is a separate contract.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public class CourierDocumentClaimDto : EntityDto<CourierDocumentClaimDto>
    {
        [DataMember]
        public String Reference { get; set; }

        [DataMember]
        public String Name { get; set; }

        [DataMember]
        public String Description { get; set; }
    }
}
