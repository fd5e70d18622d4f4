/*
 * Holds an optional shipping package id, which may be null, and an IsMain flag.
 */
namespace ZalmeMex.ServiceInterfaces.ShipmentService.Mobile
{
    public class ShippingPositionItemConnectPackageDto
    {
        public long? ShippingPackageId { get; set; }

        public bool IsMain { get; set; }
    }
}
