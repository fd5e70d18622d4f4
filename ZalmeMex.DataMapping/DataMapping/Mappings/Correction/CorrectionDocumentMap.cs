/*
 * Maps CorrectionDocument to the CorrectionDocuments table: scalar amounts and flags, optional
 * many-to-one links to parties, source documents, invoices, a currency and a document number, and
 * two one-to-many collections. Positions and TaxRates are inverse, lazily loaded and never
 * cascaded, so their rows are written through the child side and saved or deleted separately from
 * the document. Many numeric and flag columns are non-null with a schema default that appears only
 * in generated DDL.
 */
using ZalmeMex.DataModel.Correction;
using FluentNHibernate.Mapping;

namespace ZalmeMex.DataMapping.Mappings.Correction
{
    public class CorrectionDocumentMap : ClassMap<CorrectionDocument>
    {
        public CorrectionDocumentMap()
        {
            Table("CorrectionDocuments");

            Id(d => d.Id);
            // Number is required and unique across all correction documents, so inserting a second
            // document with the same number fails at the database.
            Map(d => d.Number).Unique().Length(255).Not.Nullable();
            Map(d => d.PlannedDate);
            Map(d => d.IssueDate);
            Map(d => d.ClosureDate);
            Map(d => d.LastOperationDate).Nullable();
            Map(d => d.Status).Not.Nullable().Default("0");
            // Inverse means the child's own reference sets the CorrectionDocument key; adding a
            // position to this collection alone writes nothing, and Cascade.None means saving the
            // document does not save its positions.
            HasMany(d => d.Positions).Inverse().LazyLoad().Cascade.None().KeyColumn("CorrectionDocument");
            Map(d => d.UserComment).Nullable().Length(1000);
            References(d => d.Recipient).Column("Recipient").ForeignKey("FKCorrectionDocumentRecipient").Nullable();
            References(d => d.Supplier).Column("Supplier").ForeignKey("FKCorrectionDocumentSupplier").Nullable();
            References(d => d.ShippingDocument).Column("ShippingDocument").ForeignKey("FKCorrectionDocumentShippingDocument").Nullable();
            References(d => d.DeliveryDocument).Column("DeliveryDocument").ForeignKey("FKCorrectionDocumentDeliveryDocument").Nullable();
            Map(x => x.NetValue);
            Map(x => x.GrossValue);
            Map(x => x.PlannedNetValue);
            Map(x => x.PlannedGrossValue);
            // These value pairs are required columns whose default of 0 is written into the
            // generated schema.
            Map(p => p.ShippedUnitsValue).Not.Nullable().Default("0");
            Map(p => p.ShippedUnitsValueBefore).Not.Nullable().Default("0");
            Map(p => p.NetValueBefore).Not.Nullable().Default("0");
            Map(p => p.GrossValueBefore).Not.Nullable().Default("0");
            Map(x => x.NetValueInCurrency).Nullable();
            Map(x => x.NetValueBeforeInCurrency).Nullable();
            Map(x => x.GrossValueInCurrency).Nullable();
            Map(x => x.GrossValueBeforeInCurrency).Nullable();
            Map(x => x.PlannedNetValueInCurrency).Nullable();
            Map(x => x.PlannedGrossValueInCurrency).Nullable();
            // Currency is optional and not cascaded, so any currency referenced must already be
            // persisted before the document is saved.
            References(x => x.Currency).Nullable().Column("CorrectionDocuments").ForeignKey("FKCorrectionDocumentCurrency").Cascade.None();
            // A schema default rate of 1 leaves an amount unchanged when multiplied by it.
            Map(x => x.CurrencyExchangeRate).Not.Nullable().Default("1");
            Map(x => x.CurrencyExchangeRateDate).Nullable();
            Map(x => x.AvailableOnMobileDevices).Not.Nullable().Default("0");
            Map(x => x.AvailableOnMobileDevicesDate).Nullable();
            Map(x => x.CreateDate).Nullable();
            Map(x => x.Source).Not.Nullable().Default("0");
            // Explicit lengths set the generated column sizes for these free-text fields: 5000 for
            // the export error, 1000 for the external numbers.
            Map(x => x.ExportErrorMessage).Nullable().Length(5000);
            Map(x => x.ExternalOutcomeNumber).Nullable().Length(1000);
            Map(x => x.ExternalDocumentNumber).Nullable().Length(1000);
            References(x => x.DocumentNumber).Column("DocumentNumber").ForeignKey("FKCorrectionDocumentDocumentNumber").Nullable();
            Map(x => x.DocumentType).Not.Nullable().Default("0");
            References(d => d.Creator).Column("Creator").ForeignKey("FKCorrectionDocumentCreator").Nullable();
            References(d => d.Invoice).Column("Invoice").ForeignKey("FKCorrectionDocumentInvoice").Nullable();
            References(d => d.Receiver).Column("Receiver").ForeignKey("FKCorrectionDocumentReceiver").Nullable();
            Map(d => d.PaymentWay).Nullable();
            Map(d => d.ServiceTime).Nullable();
            Map(d => d.PaymentTime).Nullable();
            References(d => d.CorrectionInvoice).Column("CorrectionInvoice").ForeignKey("FKCorrectionDocumentCorrectionDocumentInvoice").Nullable();
            Map(x => x.SplitPayment).Not.Nullable().Default("0");
            Map(x => x.AmountPaid);
            // The default is built as the invariant-culture string of 0, giving the literal "0"
            // whatever the current culture.
            Map(x => x.TaxProcedures).Not.Nullable().Default(0.ToString(System.Globalization.CultureInfo.InvariantCulture));
            Map(x => x.DocumentSumCalculationType).Not.Nullable().Default("0");
            Map(x => x.PositionAmountCalculationType).Not.Nullable().Default("0");
            Map(x => x.TaxValueInCurrency);
            Map(x => x.TaxValue);
            // TaxRates follows the Positions pattern: inverse, lazy, no cascade, keyed by the
            // CorrectionDocument column.
            HasMany(d => d.TaxRates).Inverse().LazyLoad().Cascade.None().KeyColumn("CorrectionDocument");
            // LastNumber is required but, unlike the neighbouring columns, has no schema default,
            // so the entity must carry a value on insert.
            Map(d => d.LastNumber).Not.Nullable();
        }
    }
}
