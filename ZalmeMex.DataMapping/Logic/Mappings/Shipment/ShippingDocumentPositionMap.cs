/*
 * Maps shipping document positions to the ShippingDocumentPositions table. Each position must
 * point to a material, its shipping document, a tax rate and a measurement unit, and may point to
 * a correction position and an order position; every reference is loaded lazily. Quantities,
 * prices, dimensions and external identifiers are optional, while order, status, discount and
 * linking counters are not-null columns with a schema default of zero.
 */
using System.Globalization;
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Shipment;

namespace ZalmeMex.Logic.Mappings.Shipment;

/// <summary>
/// Mapped pozycja dokumentu wydania
/// </summary>
public class ShippingDocumentPositionMap : ClassMap<ShippingDocumentPosition>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ShippingDocumentPositionMap"/> class.
    /// </summary>
    public ShippingDocumentPositionMap()
    {
        Table("ShippingDocumentPositions");
        // Ids are produced by the HiLoOwn extension from the conventions namespace, called with
        // the table name and 100.
        Id(p => p.Id).GeneratedBy.HiLoOwn("ShippingDocumentPositions", 100);
        Map(x => x.PositionOrder).Not.Nullable().Default(0.ToString());
        Map(p => p.Quantity).Nullable();
        Map(p => p.PlannedQuantity).Nullable();
        Map(p => p.NetUnitPrice).Nullable();
        Map(p => p.NetUnitPriceInCurrency).Nullable();
        // Unlike the nullable quantity and price columns, the shipped value is required and
        // defaults to "0" in the schema.
        Map(p => p.ShippedUnitsValue).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
        // Material and ShippingDocument set no cascade option, so the reference default applies;
        // the other references in this map set Cascade.None explicitly.
        References(p => p.Material).Column("Material").ForeignKey("FKShippingDocumentPositionMaterial").Not.Nullable().LazyLoad();
        References(p => p.ShippingDocument).Column("ShippingDocument").ForeignKey("FKShippingDocumentPositionShippingDocument").LazyLoad().Not.Nullable();
        Map(p => p.UserComment).Nullable().Length(1000);
        References(m => m.TaxRate).Column("TaxRate").ForeignKey("FKShippingDocumentPositionsTaxRate").LazyLoad().Cascade.None().Not.Nullable();
        References(m => m.MeasurementUnit).Column("MeasurementUnit").ForeignKey("FKShippingDocumentPositionsMeasurementUnit").LazyLoad().Cascade.None().Not.Nullable();
        Map(x => x.DiscountPercent).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
        Map(x => x.NetUnitPriceBeforeDiscount).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
        Map(d => d.Status).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
        Map(x => x.ExternalShippingDocumentNumber).Nullable();
        // NextPositionId is a plain number column, not a reference, so no foreign key guards it;
        // zero is its default.
        Map(x => x.NextPositionId).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
        Map(x => x.GoodsOnStock).Nullable();
        Map(x => x.ExternalId).Nullable();
        Map(x => x.WorkingUsers).Nullable();
        Map(x => x.ExternalNetValue).Nullable();
        References(m => m.CorrectionDocumentPosition).Column("CorrectionDocumentPosition").ForeignKey("FKShippingDocumentPositionCorrectionDocumentPosition").LazyLoad().Cascade.None().Nullable();
        Map(p => p.Length).Nullable();
        Map(p => p.Width).Nullable();
        Map(p => p.Height).Nullable();
        Map(p => p.ExternalEcommerceNumber).Nullable();
        References(m => m.OrderPosition).Column("OrderPosition").ForeignKey("FKShippingDocumentPositionsOrderPosition").LazyLoad().Cascade.None().Nullable();
        Map(r => r.Remarks).Nullable();
    }
}
