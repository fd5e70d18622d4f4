/*
 * Service line attached to a shipping document: quantity, net and gross unit prices, measurement
 * unit, tax rate and service item. Net, gross and tax values are separate fields. Every amount is
 * a stored decimal set by the sender, and none is computed from another in this class.
 */
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.ServiceItemService;

namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    [DataContract]
    public class ShippingDocumentConnectedServiceDto : OrderedEntityDto<ShippingDocumentConnectedServiceDto>
    {
        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public decimal SingleUnitPrice { get; set; }

        [DataMember]
        public MeasurementUnitDto MeasurementUnit { get; set; }

        [DataMember]
        public TaxRateDto TaxRate { get; set; }

        [DataMember]
        public ServiceItemDto ServiceItem { get; set; }

        [DataMember]
        public decimal SingleGrossUnitPrice { get; set; }

        [DataMember]
        public decimal NetValue { get; set; }

        [DataMember]
        public decimal GrossValue { get; set; }

        [DataMember]
        public decimal TaxValue { get; set; }
    }
}
