/*
 * Holds one planned placement under a delivery document position: the unit, place and nested place
 * it should go to, its quantity, packaging, lot data and measurements. Logistic units, places,
 * features and mix units are given as reference strings, and lot data as separate fields rather
 * than object links. Nothing here requires matching records to exist when an item is stored.
 */
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Topology;
using System;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.DataModel.Deliveries
{
    /// <summary>
    ///     Pozycja przyjęcia zewnętrznego (dostawy). 
    ///     Nie konkretny obiekt w Wms a zawiera informacje z drugiej ręki jak rzeczy powinny być
    ///     ułożone na placu. Zazwyczaj używane na rejestracji faktur zakupu.
    /// </summary>
    public class DeliveryPositionItem
    {
        public virtual long Id { get; set; }
       
        public virtual DeliveryDocumentPosition DeliveryDocumentPosition { get; set; }
        
        /// <summary>
        /// Reference text only. Nothing here checks it against an existing LogisticUnit.
        /// </summary>
        public virtual string LogisticUnitReference { get; set; }
        public virtual decimal Quantity { get; set; }
        public virtual string PlaceReference { get; set; }
        public virtual int NestedPlace { get; set; }

        public virtual MeasurementUnit MeasurementUnit { get; set; }
        public virtual Material PackageMaterial { get; set; }
        /// <summary>
        /// These lot fields match Lot's Time, ExpirationTime, ProductionTime, Supplier, Number and
        /// Description one to one.
        /// </summary>
        public virtual DateTime? LotTime { get; set; }
        public virtual DateTime? LotExpirationTime { get; set; }
        public virtual DateTime? LotProductionTime { get; set; }
        public virtual Supplier LotSupplier { get; set; }
        public virtual string LotNumber { get; set; }
        public virtual string LotDescription { get; set; }
        public virtual decimal? WeightNet { get; set; }
        public virtual decimal? WeightTara { get; set; }
        /// <summary>
        /// Non-nullable, unlike the weights and dimensions, so a volume that was never set reads as
        /// 0.
        /// </summary>
        public virtual decimal Volume { get; set; } //Volume pozycji
        public virtual string FeatureReference { get; set; }
        public virtual string UserComment { get; set; }
        public virtual string MixUnitReference { get; set; }
        public virtual decimal? Length { get; set; }
        public virtual decimal? Width { get; set; }
        public virtual decimal? Height { get; set; }
        public virtual User Creator { get; set; }
    }
}
