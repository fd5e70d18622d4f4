/*
 * Records a FinishDate for one pairing of a ShippingDocument, a User and a Warehouse.
 */
using System;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.DataModel.Shipment
{
    public class ShippingDocumentUserFinish
    {
        public virtual long Id { get; set; }

        public virtual ShippingDocument ShippingDocument { get; set; }

        public virtual User UserItem { get; set; }

        public virtual Warehouse Warehouse { get; set; }

        public virtual DateTime FinishDate { get; set; }

    }
}
