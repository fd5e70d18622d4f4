/*
 * Maps PurchaseDocument to the PurchaseDocuments table. Its positions and per-rate tax totals are
 * inverse one-to-many collections keyed by the PurchaseDocument column, which
 * PurchaseDocumentPositionMap and PurchaseDocumentTaxRateMap map on the child side. A document may
 * reference the document it corrects, a delivery document, a currency, a document number record, a
 * creator and an expense type, all optional; among its references only the supplier is required.
 */
using System;
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Purchase;

namespace ZalmeMex.DataMapping.Mappings.Purchase
{
    public class PurchaseDocumentMap : ClassMap<PurchaseDocument>
    {
        public PurchaseDocumentMap()
        {
            Table("PurchaseDocuments");

            Id(d => d.Id);

            Map(d => d.Number).Length(255).Not.Nullable();
            Map(d => d.IsProforma).Default("0");

            Map(d => d.IssueTime).Not.Nullable();
            Map(d => d.ServiceTime).Not.Nullable();
            Map(d => d.PaymentTime).Not.Nullable();

            Map(d => d.PaymentWay).Not.Nullable();
            Map(d => d.PaymentWayDetails).Nullable();

            Map(d => d.UserComment).Nullable().Length(1000);

            Map(d => d.DeliveryOrderNumber).Nullable();
            
            // Inverse means each position's own PurchaseDocument reference writes the key, and
            // Cascade.None means saving the document does not save its positions, so each position
            // must be saved separately.
            HasMany(d => d.Positions).LazyLoad().Cascade.None().KeyColumn("PurchaseDocument").Inverse();
            HasMany(d => d.TaxRates).LazyLoad().Cascade.None().KeyColumn("PurchaseDocument").Inverse();

            References(d => d.Supplier)
                    .Column("Supplier").ForeignKey("FKPurchaseDocumentRecipient").Not.Nullable();
            
            Map(x => x.NetValue);
            Map(x => x.GrossValue);
            Map(x => x.NetValueInCurrency);
            Map(x => x.GrossValueInCurrency);
            Map(x => x.AmountPaid);
            
            // Self-reference: a correction points at the PurchaseDocument it corrects.
            References(x => x.CorrectionTo)
                .Column("CorrectionTo").ForeignKey("FKPurchaseDocumentCorrectionTo").Nullable();
            
            Map(x => x.IsCorrected);
            
            References(x => x.DeliveryDocument)
                .Column("DeliveryDocument").ForeignKey("FKPurchaseDocumentDeliveryDocument").Nullable();
            
            References(x => x.Currency)
                .Column("Currency").ForeignKey("FKPurchaseDocumentCurrency").Nullable();
            
            Map(x => x.ExchangeRate);
            Map(x => x.ExchangeDetails);

            Map(x => x.ExchangeRateDate);
            
            References(x => x.DocumentNumber)
                .Column("DocumentNumber").ForeignKey("FKPurchaseDocumentDocumentNumber").Nullable();

            // Creator and ExpenseType are not cascaded, so they must already exist when the
            // document is saved.
            References(x => x.Creator).Nullable().Column("Creator").ForeignKey("FKPurchaseDocumentCreator").Cascade.None();
            
            References(x => x.ExpenseType).Nullable().Column("ExpenseType").ForeignKey("FKPurchaseDocumentExpenseType").Cascade.None();
            
            // Both calculation types are required and get a column default of 0 in the generated
            // schema.
            Map(x => x.DocumentSumCalculationType).Not.Nullable().Default(0.ToString());
            Map(x => x.PositionAmountCalculationType).Not.Nullable().Default(0.ToString());

            Map(x => x.TaxValueInCurrency);
            Map(x => x.TaxValue);


            Map(x => x.ImportGoodsUnderSimplifiedProcedure);

            Map(x => x.SplitPayment);
        }
    }
}
