/*
 * Holds a shipping document position status as an entity with a single Description, which ToString
 * returns unchanged, even when it is null.
 */
using ZalmeMex.Common;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    [DataContract]
    public class ShippingDocumentPositionStatusDto : EntityDto<ShippingDocumentPositionStatusDto>
    {
        [DataMember]
        public string Description { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }
}
