/*
 * Keeps a copy of a lot, with fields of the same names and types as Lot. LogisticUnitHistory
 * points to this copy instead of to a live Lot.
 */
using ZalmeMex.DataModel.Deliveries;
using System;

namespace ZalmeMex.DataModel.ContainerManagement
{
    //Historia zmian na partiach
    public class LotHistory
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
