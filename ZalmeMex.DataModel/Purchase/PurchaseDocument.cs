/*
 * Models a purchase document from a Supplier. It holds numbering, issue, service and payment
 * dates, a payment way, positions, per-rate tax rows, nullable totals in base and document
 * currency, and exchange data. It mirrors much of Invoice, with Supplier in place of Recipient,
 * and adds an optional DeliveryDocument and ExpenseType.
 */
using System;
using System.Collections.Generic;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.DataModel.Purchase
{
    public class PurchaseDocument
    {
        public virtual long Id { get; set; }

        public virtual string Number { get; set; }

        public virtual bool IsProforma { get; set; }

        /// <summary>
        /// The three times are non-nullable and read DateTime.MinValue until set, while
        /// ExchangeRateDate is nullable.
        /// </summary>
        public virtual DateTime IssueTime { get; set; }

        public virtual DateTime ServiceTime { get; set; }

        public virtual DateTime PaymentTime { get; set; }

        public virtual PaymentWay PaymentWay { get; set; }

        public virtual string PaymentWayDetails { get; set; }

        public virtual string UserComment { get; set; }

        public virtual string DeliveryOrderNumber { get; set; }

        public virtual ICollection<PurchaseDocumentPosition> Positions { get; set; }

        public virtual ICollection<PurchaseDocumentTaxRate> TaxRates { get; set; }

        public virtual Supplier Supplier { get; set; }

        public virtual decimal? NetValue { get; set; }

        public virtual decimal? GrossValue { get; set; }

        public virtual decimal? NetValueInCurrency { get; set; }

        public virtual decimal? GrossValueInCurrency { get; set; }

        public virtual decimal? AmountPaid { get; set; }

        /// <summary>
        /// CorrectionTo points at another PurchaseDocument and IsCorrected is a separate flag; this
        /// class does not set one from the other.
        /// </summary>
        public virtual PurchaseDocument CorrectionTo { get; set; }

        public virtual bool IsCorrected { get; set; }

        public virtual DeliveryDocument DeliveryDocument { get; set; }

        public virtual Currency Currency { get; set; }

        /// <summary>
        /// ExchangeRate is a nullable decimal held on the document, not a reference to the
        /// ExchangeRate entity.
        /// </summary>
        public virtual decimal? ExchangeRate { get; set; }

        public virtual string ExchangeDetails { get; set; }

        public virtual DateTime? ExchangeRateDate { get; set; }

        public virtual DocumentNumber DocumentNumber { get; set; }

        public virtual User Creator { get; set; }

        public virtual ExpenseType ExpenseType { get; set; }

        public virtual DocumentSumCalculationType DocumentSumCalculationType { get; set; }

        public virtual PositionAmountCalculationType PositionAmountCalculationType { get; set; }

        public virtual decimal? TaxValueInCurrency { get; set; }

        public virtual decimal? TaxValue { get; set; }

        /// <summary>
        /// ImportGoodsUnderSimplifiedProcedure and SplitPayment are plain flags that default to
        /// false.
        /// </summary>
        public virtual bool ImportGoodsUnderSimplifiedProcedure { get; set; }

        public virtual bool SplitPayment { get; set; }
    }
}
