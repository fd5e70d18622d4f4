/*
 * Describes a lot by number, description and supplier, with a required Time and optional
 * expiration and production dates. LotHistory has the same fields, for keeping copies.
 */
using ZalmeMex.DataModel.Deliveries;
using System;

namespace ZalmeMex.DataModel.ContainerManagement
{
    public class Lot
    {
        public virtual long Id { get; set; }

        public virtual DateTime Time { get; set; }

        public virtual DateTime? ExpirationTime { get; set; }

        public virtual DateTime? ProductionTime { get; set; }

        public virtual string Number { get; set; }

        public virtual string Description { get; set; }

        public virtual Supplier Supplier { get; set; }
    }
}
