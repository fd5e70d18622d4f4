/*
 * Maps the goods booked on a shipping document position to the ShippingPositionItems table. Each
 * item needs its position, a logistic unit reference, a quantity and a measurement unit, and may
 * be placed in a shipping package; lot data, weights, dimensions and price are optional. Flag and
 * ordering columns are not-null with a schema default of zero.
 */
using System.Globalization;
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Shipment;

namespace ZalmeMex.Logic.Mappings.Shipment;

/// <summary>
/// Mapped towar na pozycji dokumentu wydania
/// </summary>
public class ShippingPositionItemMap : ClassMap<ShippingPositionItem>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ShippingPositionItemMap"/> class.
    /// </summary>
    public ShippingPositionItemMap()
    {
        Table("ShippingPositionItems");
        // The id generator is the HiLoOwn extension, given the table name and 100, as in the
        // position, package and user-finish maps.
        Id(p => p.Id).GeneratedBy.HiLoOwn("ShippingPositionItems", 100);
        References(m => m.ShippingDocumentPosition).Column("ShippingDocumentPosition").ForeignKey("FKShippingPositionItemShippingDocumentPosition").LazyLoad().Cascade.None().Not.Nullable();
        Map(x => x.LogisticUnitReference).Not.Nullable();
        Map(x => x.MixUnitReference).Nullable();
        Map(p => p.Quantity).Not.Nullable();
        Map(x => x.PlaceReference).Nullable();
        References(m => m.MeasurementUnit).Column("MeasurementUnit").ForeignKey("FKShippingPositionItemMeasurementUnit").LazyLoad().Cascade.None().Not.Nullable();
        // A null package means the item is not assigned to any shipping package.
        References(m => m.ShippingPackage).Column("ShippingPackage").ForeignKey("FKShippingPositionItemShippingPackage").LazyLoad().Cascade.None().Nullable();
        Map(x => x.IsMain).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
        Map(x => x.LotTime).Nullable();
        Map(x => x.LotExpirationTime).Nullable();
        Map(x => x.LotProductionTime).Nullable();
        Map(x => x.LotNumber).Nullable();
        Map(x => x.LotDescription).Nullable();
        Map(x => x.WeightNet).Nullable();
        Map(x => x.WeightTara).Nullable();
        // This default uses 0.ToString() without a culture; for zero it yields the same "0" as the
        // invariant form used for IsMain.
        Map(x => x.Volume).Not.Nullable().Default(0.ToString());
        Map(x => x.FeatureReference).Nullable();
        Map(x => x.UserComment).Length(1000).Nullable();
        References(m => m.Creator).Column("Creator").ForeignKey("FKShippingPositionItemCreator").LazyLoad().Cascade.None().Nullable();
        // LotSupplier and Owner set neither lazy loading nor cascade here, so the defaults and
        // conventions for references decide both.
        References(lu => lu.LotSupplier).Column("LotSupplier").ForeignKey("FKShippingPositionItemLotSupplier").Nullable();
        References(lu => lu.Owner).Column("Owner").ForeignKey("FKShippingPositionItemOwner").Nullable();
        Map(x => x.NetUnitPrice).Nullable();
        Map(x => x.Length).Nullable();
        Map(x => x.Width).Nullable();
        Map(x => x.Height).Nullable();
        Map(x => x.NestedPlace).Not.Nullable().Default(0.ToString());
        Map(x => x.PlacePickingOrder).Not.Nullable().Default(0.ToString());
    }
}
