/*
 * Maps PurchaseDocumentPosition to the PurchaseDocumentPositions table. It follows the same layout
 * as InvoicePositionMap but has no discount or before-discount price columns and uses the default
 * identifier mapping. The required PurchaseDocument reference is the owning side of
 * PurchaseDocumentMap's inverse Positions collection, so it alone sets the key column.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Purchase;

namespace ZalmeMex.DataMapping.Mappings.Purchase
{
    public class PurchaseDocumentPositionMap : ClassMap<PurchaseDocumentPosition>
    {
        public PurchaseDocumentPositionMap()
        {
            Table("PurchaseDocumentPositions");

            Id(p => p.Id);

            Map(x => x.PositionOrder).Not.Nullable().Default(0.ToString());
            Map(p => p.Quantity).Not.Nullable();
            
            // LazyLoad returns the parent document as a proxy, so reading it after its session has
            // closed can fail.
            References(p => p.PurchaseDocument).Column("PurchaseDocument").ForeignKey("FKPurchaseDocumentPositionPurchaseDocument").LazyLoad().Not.Nullable();
            Map(p => p.Name).Not.Nullable().Length(1000);
            Map(p => p.NetUnitPrice).Not.Nullable();
            Map(p => p.NetUnitPriceInCurrency).Not.Nullable().Default(0.ToString());
            Map(p => p.UserComment).Nullable().Length(1000);

            // Tax rate and unit are required and never cascaded, so both must exist before a
            // position is saved.
            References(m => m.TaxRate).Column("TaxRate").ForeignKey("FKPurchaseDocumentPositionTaxRate").LazyLoad().Cascade.None().Not.Nullable();
            References(m => m.MeasurementUnit).Column("MeasurementUnit").ForeignKey("FKPurchaseDocumentPositionMeasurementUnit").LazyLoad().Cascade.None().Not.Nullable();
            
            References(m => m.Material).Column("Material").ForeignKey("FKPurchaseDocumentPositionMaterial").LazyLoad().Cascade.None().Nullable();
            References(m => m.ServiceItem).Column("ServiceItem").ForeignKey("FKPurchaseDocumentPositionServiceItem").LazyLoad().Cascade.None().Nullable();
            
            Map(p => p.NetValue).Not.Nullable();
            Map(p => p.NetValueInCurrency).Not.Nullable();
            Map(p => p.GrossValue).Not.Nullable();   
            Map(p => p.GrossValueInCurrency).Not.Nullable();
            Map(p => p.GrossUnitPrice).Not.Nullable();
            Map(p => p.GrossUnitPriceInCurrency).Not.Nullable();
            Map(p => p.TaxValueInCurrency).Not.Nullable();
            Map(p => p.TaxValue).Not.Nullable();
        }
    }
}
