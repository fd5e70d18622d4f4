/*
 * Maps PurchaseDocumentTaxRate, the net, tax and gross totals for one tax rate, to the
 * PurchaseDocumentTaxRates table. Its rows are the inverse side of PurchaseDocumentMap's TaxRates
 * collection.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Purchase;

namespace ZalmeMex.DataMapping.Mappings.Purchase
{
    public class PurchaseDocumentTaxRateMap : ClassMap<PurchaseDocumentTaxRate>
    {
        public PurchaseDocumentTaxRateMap()
        {
            Table("PurchaseDocumentTaxRates");

            Id(x => x.Id);

            // Unlike positions, this link to the document is nullable, so a row can exist without
            // a document.
            References(d => d.PurchaseDocument)
                .Column("PurchaseDocument").ForeignKey("FKPurchaseDocumentTaxRatePurchaseDocument").Nullable();
            
            References(d => d.TaxRate)
                .Column("TaxRate").ForeignKey("FKPurchaseDocumentTaxRateTaxRate").Not.Nullable();

            Map(x => x.NetValue).Not.Nullable();
            Map(x => x.TaxValue).Not.Nullable();
            Map(x => x.GrossValue).Not.Nullable();
            Map(x => x.NetValueInCurrency).Not.Nullable();
            Map(x => x.TaxValueInCurrency).Not.Nullable();
            Map(x => x.GrossValueInCurrency).Not.Nullable();
        }
    }
}
