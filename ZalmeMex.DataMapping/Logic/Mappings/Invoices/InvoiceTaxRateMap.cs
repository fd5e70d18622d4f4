/*
 * Maps InvoiceTaxRate, the net, tax and gross totals for one TaxRate held both as plain values and
 * in currency, to the InvoiceTaxRates table. TaxRate is the only required reference. The links to
 * Invoice, CorrectionDocument and PrepaymentParent are nullable, so a row need not belong to an
 * invoice. Unlike the event maps, these references leave loading at its default.
 */
#region using directives
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Correction;
#endregion

namespace ZalmeMex.Logic.Mappings.Invoices
{
    public class InvoiceTaxRateMap : ClassMap<InvoiceTaxRate> 
    {
        public InvoiceTaxRateMap()
        {
            Table("InvoiceTaxRates");
            // As in EventOccurrenceMap, the identifier generator is set through HiLoMap.HiLoOwn
            // with this table's name and 100L.
            HiLoMap.HiLoOwn(Id(x => x.Id).GeneratedBy, "InvoiceTaxRates", 100L);              
            References(d => d.Invoice).Column("Invoice").ForeignKey("FKInvoiceTaxRateInvoice").Nullable();
            References(d => d.TaxRate).Column("TaxRate").ForeignKey("FKInvoiceTaxRateTaxRate").Not.Nullable();
            Map(x => x.NetValue).Not.Nullable();
            Map(x => x.TaxValue).Not.Nullable();
            Map(x => x.GrossValue).Not.Nullable();
            Map(x => x.NetValueInCurrency).Not.Nullable();
            Map(x => x.TaxValueInCurrency).Not.Nullable();
            Map(x => x.GrossValueInCurrency).Not.Nullable();
            References(d => d.CorrectionDocument).Column("CorrectionDocument").ForeignKey("FKCorrectionDocument").Nullable();
            References(x => x.PrepaymentParent).Column("PrepaymentParent").ForeignKey("FKInvoiceTaxRatesPrepaymentParent").Nullable();
        }
    } 
}
