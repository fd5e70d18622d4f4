/*
 * Carries a shipping order position for mobile clients. It keeps its own Id instead of using the
 * entity base, and holds a compact material, PlannedQuantity and Quantity, and net and gross
 * single-unit prices.
 */
using ZalmeMex.ServiceInterfaces.MaterialService;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    [DataContract]
    public class ShippingOrderPositionMobileDto
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public MaterialMobileDto Material { get; set; }

        [DataMember]
        public decimal PlannedQuantity { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public decimal SingleUnitPrice { get; set; }

        [DataMember]
        public decimal SingleUnitPriceBrutto { get; set; }
    }
}
