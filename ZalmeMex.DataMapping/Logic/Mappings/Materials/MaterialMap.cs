/*
 * Maps the Material entity onto the Materials table. It sets the scalar columns with their
 * lengths, nullability and schema defaults, the many-to-one links to lookup rows, and the inverse
 * MaterialPacks collection. No reference sets a cascade other than None, so saving a material
 * writes only its own row and foreign key values.
 */
using System.Globalization;
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Materials;

// ReSharper disable once CheckNamespace
namespace ZalmeMex.Logic.Mappings.Materials
{
    public class MaterialMap : ClassMap<Material>
    {
        public MaterialMap()
        {
            Table("Materials");
            // The sibling maps call Id() with no generator. Here the GeneratedBy part is handed to
            // HiLoMap.HiLoOwn together with "Materials" and 100.
            HiLoMap.HiLoOwn(Id(m => m.Id).GeneratedBy, "Materials", 100);
            Map(m => m.DefaultExpirationTimePeriod).Nullable();
            Map(m => m.DefaultQuantityInContainer).Not.Nullable();
            // Not.Nullable plus Unique means every material needs a Reference and no two rows may
            // share one. ExternalReference below follows the same rule independently. A duplicate
            // fails at the database as a constraint violation.
            Map(m => m.Reference).Length(100).Not.Nullable().Unique();
            // The column is named IndexCol rather than Index, which keeps it off the SQL keyword
            // INDEX. Raw SQL must use IndexCol, while entity queries keep the property name.
            Map(m => m.Index).Column("IndexCol").Length(100).Nullable();
            Map(m => m.ExternalReference).Length(100).Not.Nullable().Unique();
            Map(m => m.Name).Length(255);
            Map(m => m.ExternalName).Length(255);
            Map(m => m.Type).Nullable();
            // Default("0") only shapes the DEFAULT clause of generated DDL. NHibernate still
            // inserts whatever the property holds.
            Map(m => m.Removed).Not.Nullable().Default("0");
            Map(m => m.Inactive).Not.Nullable().Default("0");
            Map(m => m.NetUnitPrice).Not.Nullable().Default("0");
            // With precision 19 and scale 10, nine digits remain before the point. For example,
            // 12.5 is stored as 12.5000000000, and 1,000,000,000 does not fit. AreaToWeightRatio
            // and VolumeToWeightRatio use the same size.
            Map(m => m.PercantageProfit).Precision(19).Scale(10).Not.Nullable().Default("0");
            // TaxRate and MeasurementUnit are the only required references. LazyLoad fetches them
            // through a proxy on first access.
            References(m => m.TaxRate).Column("TaxRate").ForeignKey("FKMaterialTaxRate").LazyLoad().Cascade.None().Not.Nullable();
            References(m => m.MeasurementUnit).Column("MeasurementUnit").ForeignKey("FKMaterialMeasurementUnit").LazyLoad().Cascade.None().Not.Nullable();
            References(m => m.SuggestedPlace).Column("Place").ForeignKey("FKMaterialPlace").LazyLoad().Nullable().Cascade.None();
            Map(m => m.MinQuantity).Nullable();
            Map(m => m.MaxQuantity).Nullable();
            Map(m => m.InformationQuantity).Nullable();
            References(m => m.MaterialGroup).Column("MaterialGroup").ForeignKey("FKMaterialMaterialGroup").LazyLoad().Nullable().Cascade.None();
            References(m => m.Supplier).Column("Supplier").ForeignKey("FKMaterialSupplier").LazyLoad().Nullable().Cascade.None();
            // 0.ToString(CultureInfo.InvariantCulture) yields "0", the same default text as the
            // literal "0" used on other lines.
            Map(x => x.HasChildren).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.IsOnMachines).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.Comment).Nullable().Length(2000);
            Map(x => x.MachinesTotalTime).Nullable();
            Map(x => x.Weight).Nullable();
            Map(x => x.IsDangerous).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.PaletteQuantity).Nullable();
            Map(x => x.PackageQuantity).Nullable();
            Map(x => x.CountSeparately).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.Length).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.Width).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.Height).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.Ean).Nullable();
            Map(x => x.PackageRequireReference).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.PackageDoNotAddToShippingDocument).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.PackageIsTemporary).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.PackageType).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.ExternalQuantity).Nullable();
            // Inverse() leaves the foreign key to MaterialPack.Material, which MaterialPackMap
            // maps to this same Material column. Adding a pack to this collection alone does not
            // link it. With Cascade.None, each pack must also be saved itself.
            HasMany(s => s.MaterialPacks).LazyLoad().Cascade.None().Inverse().KeyColumn("Material");
            Map(x => x.OnCustomOrder).Not.Nullable().Default("0");
            Map(x => x.ExternalQuantityLastSynchronized).Nullable();
            References(m => m.ExternalWarehouse).Column("ExternalWarehouse").ForeignKey("FKMaterialExternalWarehouse").LazyLoad().Nullable().Cascade.None();
            Map(x => x.LengthIsWidth).Not.Nullable().Default("0");
            Map(x => x.AbcClass).Not.Nullable().Default("0");
            Map(x => x.XyzClass).Not.Nullable().Default("0");
            References(m => m.MaterialTradeInfo).Column("MaterialTradeInfo").ForeignKey("FKMaterialMaterialTradeInfo").LazyLoad().Nullable().Cascade.None();
            Map(x => x.DateCreate).Nullable();
            Map(x => x.DateLastUpdate).Nullable();
            References(m => m.Feature).Column("Feature").ForeignKey("FKMaterialMaterialFeature").LazyLoad().Nullable().Cascade.None();
            Map(x => x.QuantityWhileSynchronized).Nullable();
            Map(x => x.Pkwiu).Length(255).Nullable();
            Map(x => x.DateLastStockTaken).Nullable();
            Map(x => x.LengthStrategy).Not.Nullable().Default("0");
            Map(x => x.WidthStrategy).Not.Nullable().Default("0");
            Map(x => x.AreaToWeightRatio).Precision(19).Scale(10).Nullable();
            Map(x => x.HeightStrategy).Not.Nullable().Default("0");
            Map(x => x.VolumeToWeightRatio).Precision(19).Scale(10).Nullable();
            Map(x => x.SplitPayment).Not.Nullable().Default("0");
            References(m => m.Owner).Column("Owner").ForeignKey("FKMaterialOwner").LazyLoad().Nullable().Cascade.None();
            References(x => x.DocumentNumber).Column("DocumentNumber").ForeignKey("FKMaterialDocumentNumber").Nullable();
            Map(x => x.RequireLotNumber).Not.Nullable().Default("0");
            Map(x => x.RequireLotExpiration).Not.Nullable().Default("0");
            Map(x => x.Gtu).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.TaxProcedures).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.SupplierReferences).Nullable().Length(2000);
            Map(x => x.DefaultContentWeight).Nullable();
            // Unlike most required columns here, LastNumber has no schema default, so rows
            // inserted outside NHibernate must supply it.
            Map(d => d.LastNumber).Not.Nullable();
        }
    }
}
