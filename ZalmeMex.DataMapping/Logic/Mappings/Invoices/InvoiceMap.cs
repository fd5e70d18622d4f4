/*
 * Maps the Invoice entity to the Invoices table. It has scalar columns for numbering, dates,
 * payment, amounts in base and foreign currency, tax and accountant export data, and many-to-one
 * links to parties, currency, document number, creator and other rows. Positions, Shippings and
 * TaxRates are inverse, lazy, non-cascading collections keyed by an Invoice column in their own
 * tables. Several required columns get a database default of 0, so inserts that leave them out
 * still satisfy NOT NULL.
 */
using System.Globalization;
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Invoices;

namespace ZalmeMex.Logic.Mappings.Invoices
{
    public class InvoiceMap : ClassMap<Invoice>
    {
        public InvoiceMap()
        {
            Table("Invoices");

            // Id generation is set up by HiLoMap.HiLoOwn, which gets the Id's GeneratedBy builder
            // and the table name "Invoices".
            HiLoMap.HiLoOwn(Id(d => d.Id).GeneratedBy, "Invoices");

            // In the generated schema Number has a unique constraint, so saving a second invoice
            // with the same number fails at the database.
            Map(d => d.Number).Unique().Length(255).Not.Nullable();

            Map(d => d.IssueTime).Not.Nullable();

            Map(d => d.ServiceTime).Not.Nullable();

            Map(d => d.PaymentTime).Not.Nullable();

            Map(d => d.PaymentWay).Not.Nullable();
            Map(d => d.PaymentDays).Not.Nullable().Default(0.ToString());
            Map(d => d.InvoiceType).Not.Nullable();
            Map(d => d.UserComment).Nullable().Length(1000);

            // Inverse means the Invoice key column is written from the child side, not from this
            // collection. Because of Cascade.None, saving the invoice does not save new positions;
            // each child must be saved on its own.
            HasMany(d => d.Positions).LazyLoad().Cascade.None().KeyColumn("Invoice").Inverse();
            HasMany(d => d.Shippings).LazyLoad().Cascade.None().KeyColumn("Invoice").Inverse();
            HasMany(d => d.TaxRates).LazyLoad().Cascade.None().KeyColumn("Invoice").Inverse();


            // Recipient is required, but Receiver on the next reference may be null, so an invoice
            // is valid with only a recipient.
            this.References(d => d.Recipient)
                .Column("Recipient")
                .ForeignKey("FKInvoiceRecipient")
                .Not.Nullable();

            this.References(d => d.Receiver)
                .Column("Receiver")
                .ForeignKey("FKInvoiceReceiver")
                .Nullable();

            Map(x => x.NetValue);
            Map(x => x.GrossValue);
            Map(x => x.NetValueInCurrency);
            Map(x => x.GrossValueInCurrency);
            Map(x => x.AmountPaid);
            // CorrectionTo, ToFiscalReceipt and PreviousAdvance are optional links with their own
            // named foreign keys, and each stays null when not set.
            this.References(x => x.CorrectionTo)
                .Column("CorrectionTo")
                .ForeignKey("FKInvoiceCorrectionTo")
                .Nullable();
            this.References(x => x.ToFiscalReceipt)
                .Column("ToFiscalReceipt")
                .ForeignKey("FKInvoiceToFiscalReceipt")
                .Nullable();

            // InvariantCulture here and the plain 0.ToString() calls elsewhere both give the
            // string "0", which becomes the column's DDL default.
            Map(x => x.Discounted).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            this.References(x => x.Currency)
                .Column("Currency")
                .ForeignKey("FKInvoiceCurrency")
                .Nullable();

            Map(x => x.ExchangeRate);
            Map(x => x.ExchangeDetails);
            Map(x => x.ExchangeRateDate);
            Map(x => x.FiscalReceipt).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            this.References(x => x.DocumentNumber)
                .Column("DocumentNumber")
                .ForeignKey("FKInvoiceDocumentNumber")
                .Nullable();


            // With Cascade.None, saving or deleting an invoice never touches the referenced
            // creator row.
            this.References(x => x.Creator)
                .Nullable()
                .Column("Creator")
                .ForeignKey("FKInvoiceCreator")
                .Cascade.None();

            Map(x => x.SplitPayment).Not.Nullable().Default(0.ToString());
            Map(x => x.IsCorrected).Not.Nullable().Default(0.ToString());

            Map(x => x.DocumentSumCalculationType).Not.Nullable().Default(0.ToString());
            Map(x => x.PositionAmountCalculationType).Not.Nullable().Default(0.ToString());

            Map(x => x.TaxValueInCurrency);
            Map(x => x.TaxValue);
            Map(x => x.TaxProcedures).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            this.References(x => x.PreviousAdvance).Column("PreviousAdvance").ForeignKey("FKInvoicePreviousAdvance")
                .Nullable();

            Map(x => x.AccountantExportToExternal).Not.Nullable().Default(0.ToString());
            Map(x => x.AccountantDescription).Nullable();
            Map(x => x.AccountantDimension).Nullable();
            Map(x => x.AccountantSymbol).Nullable();
            Map(x => x.AccountantExternalCreateRecipient).Not.Nullable().Default(0.ToString());
            Map(x => x.AccountantExternalForcedRecipient).Nullable();
            Map(x => x.AccountantExternalNumber).Nullable();
            Map(x => x.ExternalIntegrationError).Nullable().Length(5000);
            // LastNumber is required and has no default, so every insert must supply it.
            Map(d => d.LastNumber).Not.Nullable();
            Map(d => d.EmailSendLastDate).Nullable();
            Map(d => d.EmailSendHangfireId).Nullable();

            Map(x => x.Email).Nullable();
        }
    }
}
