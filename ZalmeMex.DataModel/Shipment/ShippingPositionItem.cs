/*
 * Holds one portion of a ShippingDocumentPosition: a Quantity in a MeasurementUnit and an optional
 * ShippingPackage. The logistic unit, mixed unit and place are given by reference strings rather
 * than entity links. Lot, weight, volume, dimension and price values are stored on the row itself.
 */
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Users;
using System;

namespace ZalmeMex.DataModel.Shipment
{
    public class ShippingPositionItem
    {
        public virtual long Id { get; set; }

        public virtual ShippingDocumentPosition ShippingDocumentPosition { get; set; }

        /// <summary>
        /// LogisticUnitReference, MixUnitReference and PlaceReference are strings, so they keep the
        /// value written here even if the records they name later change.
        /// </summary>
        public virtual string LogisticUnitReference { get; set; }

        public virtual string MixUnitReference { get; set; }

        public virtual decimal Quantity { get; set; }

        public virtual string PlaceReference { get; set; }

        public virtual int NestedPlace { get; set; }

        public virtual int PlacePickingOrder { get; set; }

        public virtual MeasurementUnit MeasurementUnit { get; set; }

        public virtual ShippingPackage ShippingPackage { get; set; }

        public virtual bool IsMain { get; set; }

        public virtual DateTime? LotTime { get; set; }

        public virtual DateTime? LotExpirationTime { get; set; }

        public virtual DateTime? LotProductionTime { get; set; }

        public virtual Supplier LotSupplier { get; set; }

        public virtual string LotNumber { get; set; }

        public virtual string LotDescription { get; set; }

        public virtual decimal? WeightNet { get; set; }

        public virtual decimal? WeightTara { get; set; }

        /// <summary>
        /// Volume is a non-nullable decimal while WeightNet and WeightTara are nullable, so an
        /// unset volume reads as 0 rather than null.
        /// </summary>
        public virtual decimal Volume { get; set; }

        public virtual string FeatureReference { get; set; }

        public virtual string UserComment { get; set; }

        public virtual User Creator { get; set; }

        public virtual Supplier Owner { get; set; }

        public virtual decimal? NetUnitPrice { get; set; }

        public virtual decimal? Length { get; set; }

        public virtual decimal? Width { get; set; }

        public virtual decimal? Height { get; set; }
    }
}
