/*
 * Flat data contract for one item under a shipment position: quantity, place and logistic unit
 * references, an optional package link, a main flag and material labels.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    [DataContract]
    public class ShipmentPositionItemMobileDto
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string LogisticUnitReference { get; set; }

        /// <summary>
        /// Nullable; null means no package is linked to the item.
        /// </summary>
        [DataMember]
        public long? ShippingPackageId { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public string PlaceReference { get; set; }

        [DataMember]
        public string MeasurementUnit { get; set; }

        [DataMember]
        public bool IsMain { get; set; }

        [DataMember]
        public string MaterialReference { get; set; }

        [DataMember]
        public string MaterialName { get; set; }
    }
}
