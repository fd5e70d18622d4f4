/*
 * Maps InvoicePosition to the InvoicePositions table, with each row tied to one invoice. A row
 * must point to a tax rate and a measurement unit, and may point to a material or a service item.
 * Prices, discounts and totals are kept twice, once plain and once in the InCurrency variant, and
 * every one of those amount columns is required, so all of them must be filled before saving.
 */
using System;
using System.Globalization;
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Invoices;

namespace ZalmeMex.DataMapping.Mappings.Invoices
{
    public class InvoicePositionMap : ClassMap<InvoicePosition>
    {
        public InvoicePositionMap()
        {
            Table("InvoicePositions");

            // Unlike the other maps in this document, the identifier generator is set explicitly
            // through HiLoOwn, given the table name and 100.
            Id(p => p.Id).GeneratedBy.HiLoOwn("InvoicePositions", 100);
            // Default only shapes the generated column definition; inserts through NHibernate
            // still write the property's own value.
            Map(x => x.PositionOrder).Not.Nullable().Default(0.ToString());
            Map(p => p.Quantity).Not.Nullable();
            
            References(p => p.Invoice).Column("Invoice").ForeignKey("FKInvoicePositionInvoice").LazyLoad().Not.Nullable();
            Map(p => p.Name).Not.Nullable().Length(1000);
            Map(p => p.NetUnitPriceBeforeDiscount).Not.Nullable();
            Map(p => p.DiscountPercent).Not.Nullable()
                .Default(0.ToString(CultureInfo.InvariantCulture));
            Map(p => p.NetUnitPrice).Not.Nullable();
            Map(p => p.NetUnitPriceInCurrency).Not.Nullable().Default(0.ToString());
            Map(p => p.UserComment).Nullable().Length(1000);

            // Cascade.None means saving a position never saves or updates the tax rate or unit, so
            // both must already be persisted.
            References(m => m.TaxRate).Column("TaxRate").ForeignKey("FKInvoicePositionTaxRate").LazyLoad().Cascade.None().Not.Nullable();
            References(m => m.MeasurementUnit).Column("MeasurementUnit").ForeignKey("FKInvoicePositionMeasurementUnit").LazyLoad().Cascade.None().Not.Nullable();
            
            References(m => m.Material).Column("Material").ForeignKey("FKInvoicePositionMaterial").LazyLoad().Cascade.None().Nullable();
            References(m => m.ServiceItem).Column("ServiceItem").ForeignKey("FKInvoicePositionServiceItem").LazyLoad().Cascade.None().Nullable();
            
            Map(p => p.NetValue).Not.Nullable();
            Map(p => p.NetValueInCurrency).Not.Nullable();
            Map(p => p.GrossValue).Not.Nullable();   
            Map(p => p.GrossValueInCurrency).Not.Nullable();
            Map(p => p.NetUnitPriceBeforeDiscountInCurrency).Not.Nullable();
            Map(p => p.GrossUnitPrice).Not.Nullable();
            Map(p => p.GrossUnitPriceInCurrency).Not.Nullable();
            Map(p => p.TaxValueInCurrency).Not.Nullable();
            Map(p => p.TaxValue).Not.Nullable();
            Map(p => p.GrossUnitPriceBeforeDiscount).Not.Nullable();
            Map(p => p.GrossUnitPriceBeforeDiscountInCurrency).Not.Nullable();
        }
    }
}
