/*
 * Maps ProductionDocumentPosition, one production line within a production document, to the
 * ProductionDocumentPositions table. Each row requires a ProductionDocument, Material and
 * MeasurementUnit, optionally links a Lot, and stores planned and actual quantity, weight, dates,
 * size and price values. MovementDocumentMap's optional ProductionDocumentPosition reference and
 * ProductionPositionMachineMap's required reference both point at rows of this table.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Production;


namespace ZalmeMex.Logic.Mappings.Production
{
    #region ProductionDocumentPositionMap
    public class ProductionDocumentPositionMap : ClassMap<ProductionDocumentPosition>
    {
        public ProductionDocumentPositionMap()
        {
            this.Table("ProductionDocumentPositions");
            HiLoMap.HiLoOwn(this.Id(m => m.Id).GeneratedBy, "ProductionDocumentPositions", 100L);
            // PositionOrder is required with a schema default of 0.
            this.Map(x => x.PositionOrder).Not.Nullable().Default(0.ToString());
            this.Map(p => p.PlannedQuantity).Nullable();
            this.Map(p => p.Quantity).Nullable();
            // PlannedDate and ClosureDate set no nullability here, so it is left to conventions or
            // the column type.
            this.Map(d => d.PlannedDate);
            this.Map(d => d.ClosureDate);
            this.References(p => p.ProductionDocument)
                .Column("ProductionDocument")
                .ForeignKey("FKProductionDocumentPositionProductionDocument")
                .LazyLoad()
                .Not.Nullable();
            this.References(p => p.Material)
                .Column("Material")
                .ForeignKey("FKProductionDocumentPositionMaterial")
                .Not.Nullable()
                .LazyLoad();
            // MeasurementUnit is required and lazily proxied; Cascade.None means the unit row is
            // never saved through the position and must already exist.
            this.References(m => m.MeasurementUnit)
                .Column("MeasurementUnit")
                .ForeignKey("FKProductionDocumentPositionsMeasurementUnit")
                .LazyLoad()
                .Cascade.None()
                .Not.Nullable();
            this.Map(d => d.Status).Not.Nullable().Default(0.ToString(System.Globalization.CultureInfo.InvariantCulture));
            this.Map(p => p.UserComment).Nullable().Length(1000);
            this.Map(x => x.NetUnitPrice).Nullable();
            // Machines are stored here only as reference values rather than foreign keys, so no
            // database constraint ties them to MachineMap's unique Reference column.
            this.Map(x => x.CurrentMachineReference).Nullable();
            this.Map(x => x.LastMachineReference).Nullable();
            this.Map(x => x.ExternalDeliveryNumber).Nullable();
            this.Map(x => x.ExternalShippingNumber).Nullable();
            this.Map(x => x.Length).Nullable();
            this.Map(x => x.Width).Nullable();
            this.Map(x => x.Height).Nullable();

            // The Lot link is optional, lazily loaded and never cascaded.
            this.References(x => x.Lot).Column("Lot")
                    .ForeignKey("FKProductionDocumentPositionsLot")
                    .LazyLoad()
                    .Cascade.None()
                    .Nullable();

            this.Map(x => x.RecipeVersion).Nullable();
            this.Map(x => x.PlannedWeight).Nullable();
            this.Map(x => x.Weight).Nullable();
            this.Map(p => p.ShippedUnitsValue).Nullable();
        }
    }
#endregion
}
