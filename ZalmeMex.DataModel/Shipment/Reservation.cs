/*
 * Binds a Quantity of one LogisticUnit to one ShippingDocumentPosition; LogisticUnit is fully
 * qualified to name the ContainerManagement type explicitly.
 */
using ZalmeMex.DataModel.ContainerManagement;

namespace ZalmeMex.DataModel.Shipment
{
    public class Reservation
    {
        public virtual long Id { get; set; }

        public virtual ZalmeMex.DataModel.ContainerManagement.LogisticUnit LogisticUnit { get; set; }

        public virtual ShippingDocumentPosition ShippingDocumentPosition { get; set; }

        public virtual decimal Quantity { get; set; }
    }
}
