/*
 * Maps shipping packages to the ShippingPackages table, each tied to a required shipping document
 * and material and optionally to a warehouse and owner, all lazy with no cascade. Weights,
 * creation date and counts are nullable, so they may be left unset.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Shipment;

namespace ZalmeMex.Logic.Mappings.Shipment;

/// <summary>
/// Mapped plomba SSCC
/// </summary>
public class ShippingPackageMap : ClassMap<ShippingPackage>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ShippingPackageMap"/> class.
    /// </summary>
    public ShippingPackageMap()
    {
        Table("ShippingPackages");
        // Ids come from the HiLoOwn extension, called with the table name and 100.
        Id(p => p.Id).GeneratedBy.HiLoOwn("ShippingPackages", 100);

        References(p => p.ShippingDocument).Column("ShippingDocument").ForeignKey("FKSShippingPackageShippingDocument").LazyLoad().Not.Nullable().Cascade.None();
        References(p => p.Material).Column("Material").ForeignKey("FKShippingPackageMaterial").Not.Nullable().LazyLoad().Cascade.None();

        // IsOpen is required and has no schema default, so every insert must supply it.
        Map(p => p.IsOpen).Not.Nullable();
        Map(x => x.Reference).Nullable();

        References(p => p.Warehouse).Column("Warehouse").ForeignKey("FKShippingPackageWarehouse").Nullable().LazyLoad().Cascade.None();
        References(p => p.Owner).Column("Owner").ForeignKey("FKShippingPackageOwner").Nullable().LazyLoad().Cascade.None();

        Map(x => x.WeightNet).Nullable();
        Map(x => x.WeightTara).Nullable();

        Map(x => x.CreateDate).Nullable();

        Map(x => x.PositionCount).Nullable();
        Map(x => x.MeasurementUnitCount).Nullable();
    }
}
