/*
 * Holds a sales correction document: header dates, status, parties, links to the shipping,
 * delivery and corrected invoice documents, payment and tax settings, and totals. Most totals come
 * in several forms: a current value, a Before value and InCurrency variants. Currency,
 * CurrencyExchangeRate and CurrencyExchangeRateDate are stored beside them, and nothing in this
 * class computes one value from another. The line items sit in Positions and point back through
 * CorrectionDocumentPosition.CorrectionDocument, so both sides should be set to agree.
 */
using System;
using System.Collections.Generic;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Enums;
using ZalmeMex.DataModel.Users;
using ZalmeMex.DataModel.Documents;

namespace ZalmeMex.DataModel.Correction
{
    /// <summary>
    ///     Dokument korekty sprzedaży
    ///     UWAGA
    ///     Na placu składowym musi być widoczny jako dokument rozchodu, ale już w Centrali musi
    ///     być widoczny jako Faktura. (Wystawiony w oddzielnym miejscu, bo nie ma praw do
    ///     wystawiania standardowych faktur).
    /// </summary>
    public class CorrectionDocument
    {
        public virtual long Id { get; set; }

        public virtual string Number { get; set; }
        public virtual CorrectionDocumentType DocumentType { get; set; }
        public virtual DateTime? CreateDate { get; set; }
        public virtual DateTime? PlannedDate { get; set; }
        public virtual DateTime? IssueDate { get; set; }
        public virtual DateTime? ClosureDate { get; set; }
        public virtual DateTime? LastOperationDate { get; set; }

        public virtual CorrectionDocumentStatus Status { get; set; }

        public virtual ICollection<CorrectionDocumentPosition> Positions { get; set; }

        public virtual string UserComment { get; set; }

        public virtual Recipient Recipient { get; set; }
        public virtual Supplier Supplier { get; set; }

        public virtual decimal? NetValue { get; set; }
        /// <summary>
        /// The Before totals are non-nullable, while the matching current totals are nullable. A
        /// correction therefore always carries a prior amount even when no new one is set, and a
        /// Before value that was never assigned reads as 0.
        /// </summary>
        public virtual decimal NetValueBefore { get; set; }

        public virtual decimal? GrossValue { get; set; }
        public virtual decimal GrossValueBefore { get; set; }

        public virtual decimal? PlannedNetValue { get; set; }
        public virtual decimal? PlannedGrossValue { get; set; }

        public virtual decimal ShippedUnitsValue { get; set; }
        public virtual decimal ShippedUnitsValueBefore { get; set; }

        public virtual decimal? NetValueInCurrency { get; set; }
        public virtual decimal? NetValueBeforeInCurrency { get; set; }
        public virtual decimal? GrossValueInCurrency { get; set; }
        public virtual decimal? GrossValueBeforeInCurrency { get; set; }
        public virtual decimal? PlannedNetValueInCurrency { get; set; }
        public virtual decimal? PlannedGrossValueInCurrency { get; set; }
        public virtual Currency Currency { get; set; }

        /// <summary>
        /// A non-nullable decimal, so a rate that was never set reads as 0 rather than null.
        /// </summary>
        public virtual decimal CurrencyExchangeRate { get; set; }
        public virtual DateTime? CurrencyExchangeRateDate { get; set; }

        public virtual ShippingDocument ShippingDocument { get; set; }
        public virtual DeliveryDocument DeliveryDocument { get; set; }

        public virtual bool AvailableOnMobileDevices { get; set; }
        public virtual DateTime? AvailableOnMobileDevicesDate { get; set; }
        public virtual DocumentSource Source { get; set; }
        public virtual string ExportErrorMessage { get; set; }
        public virtual string ExternalOutcomeNumber { get; set; }
        public virtual string ExternalDocumentNumber { get; set; }
        public virtual DocumentNumber DocumentNumber { get; set; }
        public virtual User Creator { get; set; }
        public virtual Invoice Invoice { get; set; }
        /// <summary>
        /// A second Recipient link, separate from Recipient, so the two parties on one document can
        /// differ.
        /// </summary>
        public virtual Recipient Receiver { get; set; }
        /// <summary>
        /// A per-rate tax breakdown that reuses the invoice's InvoiceTaxRate type.
        /// </summary>
        public virtual ICollection<InvoiceTaxRate> TaxRates { get; set; }
        public virtual PaymentWay PaymentWay { get; set; }
        public virtual DateTime? PaymentTime { get; set; }
        public virtual DateTime? ServiceTime { get; set; }

        /// <summary>
        /// Refers to another CorrectionDocument, so corrections can form a chain. Nothing here
        /// stops a document from pointing to itself.
        /// </summary>
        public virtual CorrectionDocument CorrectionInvoice { get; set; }

        public virtual bool SplitPayment { get; set; }

        public virtual decimal? AmountPaid { get; set; }

        /// <summary>
        /// Holds a single TaxProcedure value.
        /// </summary>
        public virtual TaxProcedure TaxProcedures { get; set; }
        /// <summary>
        /// These enums only record which calculation mode applies. No calculation is done in this
        /// class.
        /// </summary>
        public virtual DocumentSumCalculationType DocumentSumCalculationType { get; set; }
        public virtual PositionAmountCalculationType PositionAmountCalculationType { get; set; }
        public virtual decimal? TaxValue { get; set; }
        public virtual decimal? TaxValueInCurrency { get; set; }
        
        /// <summary>
        /// An integer kept apart from the string Number and from DocumentNumber. Nothing here keeps
        /// the three in step.
        /// </summary>
        public virtual int LastNumber { get; set; }
    }
}
