/*
 * Models a sales invoice header as a persistent entity with no logic. It holds numbering, dates
 * and payment terms, nullable totals in both base and document currency, and collections of
 * positions, shipping documents and per-rate tax rows. Every member is virtual, so a runtime
 * subclass can override any accessor. CorrectionTo, ToFiscalReceipt and PreviousAdvance each point
 * at another Invoice, so invoices can form chains, and code that walks them has to follow one
 * reference at a time.
 */
using System;
using System.Collections.Generic;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.DataModel.Invoices
{
    public class Invoice
    {
        public virtual long Id { get; set; }

        public virtual string Number { get; set; }

        /// <summary>
        /// IssueTime, ServiceTime and PaymentTime are non-nullable, so an invoice built without
        /// them reads DateTime.MinValue rather than null.
        /// </summary>
        public virtual DateTime IssueTime { get; set; }

        public virtual DateTime ServiceTime { get; set; }

        public virtual DateTime PaymentTime { get; set; }

        public virtual PaymentWay PaymentWay { get; set; }

        public virtual int PaymentDays { get; set; }

        public virtual InvoiceType InvoiceType { get; set; }

        public virtual string UserComment { get; set; }

        public virtual ICollection<InvoicePosition> Positions { get; set; }

        public virtual ICollection<ShippingDocument> Shippings { get; set; }

        public virtual ICollection<InvoiceTaxRate> TaxRates { get; set; }

        public virtual Recipient Recipient { get; set; }

        public virtual Recipient Receiver { get; set; }

        /// <summary>
        /// The four totals are nullable: null means no value has been stored, which differs from a
        /// stored zero.
        /// </summary>
        public virtual decimal? NetValue { get; set; }

        public virtual decimal? GrossValue { get; set; }

        public virtual decimal? NetValueInCurrency { get; set; }

        public virtual decimal? GrossValueInCurrency { get; set; }

        public virtual decimal? AmountPaid { get; set; }

        /// <summary>
        /// CorrectionTo points at another Invoice, while IsCorrected is a separate flag; this class
        /// does not tie the two together.
        /// </summary>
        public virtual Invoice CorrectionTo { get; set; }

        public virtual Invoice ToFiscalReceipt { get; set; }

        public virtual bool Discounted { get; set; }

        public virtual Currency Currency { get; set; }

        /// <summary>
        /// ExchangeRate here is a plain nullable decimal held on the invoice, not a reference to
        /// the ExchangeRate entity; ExchangeRateDate and ExchangeDetails sit beside it.
        /// </summary>
        public virtual decimal? ExchangeRate { get; set; }

        public virtual string ExchangeDetails { get; set; }

        public virtual DateTime? ExchangeRateDate { get; set; }

        public virtual bool FiscalReceipt { get; set; }

        public virtual DocumentNumber DocumentNumber { get; set; }

        public virtual User Creator { get; set; }

        public virtual bool SplitPayment { get; set; }

        public virtual bool IsCorrected { get; set; }

        public virtual DocumentSumCalculationType DocumentSumCalculationType { get; set; }

        public virtual PositionAmountCalculationType PositionAmountCalculationType { get; set; }

        public virtual decimal? TaxValueInCurrency { get; set; }

        public virtual decimal? TaxValue { get; set; }

        public virtual TaxProcedure TaxProcedures { get; set; }

        public virtual Invoice PreviousAdvance { get; set; }

        public virtual bool AccountantExportToExternal { get; set; }

        public virtual string AccountantDescription { get; set; }

        public virtual string AccountantDimension { get; set; }

        public virtual string AccountantSymbol { get; set; }

        public virtual bool AccountantExternalCreateRecipient { get; set; }

        public virtual string AccountantExternalForcedRecipient { get; set; }

        public virtual string AccountantExternalNumber { get; set; }

        public virtual string ExternalIntegrationError { get; set; }

        public virtual int LastNumber { get; set; }

        public virtual DateTime? EmailSendLastDate { get; set; }

        public virtual string EmailSendHangfireId { get; set; }

        public virtual string Email { get; set; }
    }
}
