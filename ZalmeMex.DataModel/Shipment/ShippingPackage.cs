/*
 * Describes a package tied to a ShippingDocument, linked to a Material, kept in a Warehouse and
 * owned by a User, with an IsOpen flag, net and tara weights and a CreateDate. PositionCount and
 * MeasurementUnitCount are stored numbers, not computed from the ShippingPositionItem rows that
 * point at the package.
 */
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.DataModel.Users;
using System;

namespace ZalmeMex.DataModel.Shipment
{
    public class ShippingPackage
    {
        public virtual long Id { get; set; }

        public virtual ShippingDocument ShippingDocument { get; set; }

        public virtual Material Material { get; set; }

        public virtual bool IsOpen { get; set; }

        public virtual string Reference { get; set; }

        public virtual Warehouse Warehouse { get; set; }

        public virtual User Owner { get; set; }

        public virtual decimal? WeightNet { get; set; }

        public virtual decimal? WeightTara { get; set; }

        public virtual DateTime? CreateDate { get; set; }

        public virtual int? PositionCount { get; set; }

        public virtual decimal? MeasurementUnitCount { get; set; }
    }
}
