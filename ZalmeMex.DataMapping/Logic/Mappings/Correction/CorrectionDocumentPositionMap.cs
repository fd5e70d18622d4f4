/*
 * Maps a correction document position to the CorrectionDocumentPositions table through the
 * FluentNHibernate mapping built in this constructor. A position belongs to one correction
 * document. It pairs current values with their "Before" counterparts and keeps net, gross and tax
 * amounts both in base terms and in currency. Lookup rows such as the tax rate and measurement
 * unit are referenced, not owned.
 */
using System;
using System.Globalization;
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Logic.Mappings;

namespace ZalmeMex.Logic.Mappings.Correction
{
    public class CorrectionDocumentPositionMap : ClassMap<CorrectionDocumentPosition>
    {
        public CorrectionDocumentPositionMap()
        {
            Table("CorrectionDocumentPositions");
            Id(p => p.Id);
            Map(p => p.Quantity).Nullable();
            Map(p => p.PlannedQuantity).Nullable();
            // The column is non-null and carries a default of the text 0 in the generated schema,
            // so inserts that omit it still get a value; 0.ToString() yields "0" in any culture.
            Map(p => p.NetUnitPriceBefore).Not.Nullable().Default(0.ToString());
            Map(p => p.NetUnitPriceBeforeInCurrency).Not.Nullable().Default(0.ToString());
            Map(p => p.NetUnitPrice).Nullable();
            Map(p => p.NetUnitPriceInCurrency).Nullable();
            // Material and ServiceItem are both optional links; lazy loading means the referenced
            // row is fetched only when the property is first read.
            References(p => p.Material).Column("Material").ForeignKey("FKCorrectionDocumentPositionMaterial").Nullable().LazyLoad();
            References(p => p.ServiceItem).Column("ServiceItem").ForeignKey("FKCorrectionDocumentPositionServiceItem").Nullable().LazyLoad();
            References(p => p.CorrectionDocument).Column("CorrectionDocument").ForeignKey("FKSCorrectionDocumentPositionCorrectionDocument").LazyLoad().Not.Nullable();
            Map(p => p.UserComment).Nullable().Length(1000);
            // Cascade.None means saving or deleting a position leaves the tax rate untouched, so a
            // referenced tax rate must already be persisted.
            References(m => m.TaxRate).Column("TaxRate").ForeignKey("FKCorrectionDocumentPositionTaxRate").LazyLoad().Cascade.None().Not.Nullable();
            References(m => m.MeasurementUnit).Column("MeasurementUnit").ForeignKey("FKCorrectionDocumentPositionMeasurementUnit").LazyLoad().Cascade.None().Not.Nullable();
            Map(x => x.DiscountPercent).Not.Nullable().Default(0.ToString(System.Globalization.CultureInfo.InvariantCulture));
            Map(x => x.NetUnitPriceBeforeDiscount).Not.Nullable().Default(0.ToString(System.Globalization.CultureInfo.InvariantCulture));
            Map(p => p.QuantityBefore).Not.Nullable().Default(0.ToString());
            Map(p => p.ShippedUnitsValueBefore).Not.Nullable().Default(0.ToString());
            Map(p => p.ShippedUnitsValue).Not.Nullable().Default(0.ToString());
            References(m => m.TaxRateBefore).Column("TaxRateBefore").ForeignKey("FKCorrectionDocumentPositionTaxRateBefore").LazyLoad().Cascade.None().Nullable();
            Map(p => p.NetValue).Not.Nullable();
            Map(p => p.NetValueInCurrency).Not.Nullable();
            Map(p => p.GrossValue).Not.Nullable();
            Map(p => p.GrossValueInCurrency).Not.Nullable();
            Map(p => p.GrossUnitPrice).Not.Nullable();
            Map(p => p.GrossUnitPriceInCurrency).Not.Nullable();
            Map(p => p.TaxValueInCurrency).Not.Nullable();
            Map(p => p.TaxValue).Not.Nullable();
            Map(p => p.GrossUnitPriceBefore).Not.Nullable();
            Map(p => p.GrossUnitPriceInCurrencyBefore).Not.Nullable();
        }
    }
}
