/*
 * Attaches a ServiceItem to a ShippingDocument as an ordered line. The line has its own Quantity,
 * SingleUnitPrice, MeasurementUnit and TaxRate, so these values can differ from the ServiceItem's
 * current ones.
 */
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.ServiceItems;

namespace ZalmeMex.DataModel.Shipment
{
    public class ShippingDocumentConnectedService
    {
        public virtual long Id { get; set; }

        public virtual int PositionOrder { get; set; }

        public virtual decimal Quantity { get; set; }

        public virtual decimal SingleUnitPrice { get; set; }

        public virtual ShippingDocument ShippingDocument { get; set; }

        public virtual MeasurementUnit MeasurementUnit { get; set; }

        public virtual TaxRate TaxRate { get; set; }

        public virtual ServiceItem ServiceItem { get; set; }
    }
}
