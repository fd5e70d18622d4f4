/*
 * Serializable purchase document: type, number, dates and payment terms, supplier, positions,
 * currency and exchange data, a per-tax-rate breakdown, and totals in both base and document
 * currency. Several references carry a Fetch attribute that names a flag of
 * PurchaseDocumentFilterDto, tying each reference to the switch that asks for it to be loaded.
 * Positions and tax rows point back to this document, and CorrectionTo points to another document,
 * so the object graph can refer back to itself.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Purchase;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.ServiceInterfaces.PurchaseService
{
    [DataContract]
    public class PurchaseDocumentDto : EntityDto<PurchaseDocumentDto>
    {
        [DataMember]
        public PurchaseDocumentType Type { get; set; }

        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public bool IsProforma { get; set; }

        [DataMember]
        public DateTime IssueTime { get; set; }

        [DataMember]
        public DateTime ServiceTime { get; set; }

        [DataMember]
        public DateTime PaymentTime { get; set; }

        [DataMember]
        public PaymentWay PaymentWay { get; set; }

        [DataMember]
        public string PaymentWayDetails { get; set; }

        /// <summary>
        /// nameof makes the compiler check the flag name, so renaming the filter property updates
        /// or breaks this link instead of leaving a stale string.
        /// </summary>
        [Fetch(nameof(PurchaseDocumentFilterDto.FetchSupplier))]
        [DataMember]
        public SupplierDto Supplier { get; set; }

        [Fetch(nameof(PurchaseDocumentFilterDto.FetchPositions))]
        [DataMember]
        public List<PurchaseDocumentPositionDto> Positions { get; set; }

        [DataMember]
        public string UserComment { get; set; }

        [DataMember]
        public string DeliveryOrderNumber { get; set; }

        /// <summary>
        /// Same type as this class: a correction refers to the document it corrects, and that
        /// document can carry its own CorrectionTo.
        /// </summary>
        [Fetch(nameof(PurchaseDocumentFilterDto.FetchCorrectionToDocument))]
        [DataMember]
        public PurchaseDocumentDto CorrectionTo { get; set; }

        [DataMember]
        public bool IsCorrected { get; set; }

        [Fetch(nameof(PurchaseDocumentFilterDto.FetchDeliveryDocument))]
        [DataMember]
        public DeliveryDocumentDto DeliveryDocument { get; set; }

        /// <summary>
        /// Tax values per tax rate - to show in report or for print management
        /// </summary>
        [DataMember]
        public List<PurchaseDocumentTaxRateDto> TaxRates { get; set; }

        /// <summary>
        /// Totals are nullable, unlike the per-position values, so a document can be sent before
        /// its sums are set.
        /// </summary>
        [DataMember]
        public decimal? NetValue { get; set; }

        [DataMember]
        public decimal? GrossValue { get; set; }

        /// <summary>
        /// InCurrency amounts are in Currency; ExchangeRate relates them to the plain amounts, but
        /// this class does no conversion itself.
        /// </summary>
        [DataMember]
        public decimal? NetValueInCurrency { get; set; }

        [DataMember]
        public decimal? GrossValueInCurrency { get; set; }

        [DataMember]
        public decimal? TaxValue { get; set; }

        [DataMember]
        public decimal? TaxValueInCurrency { get; set; }

        [DataMember]
        public decimal? AmountPaid { get; set; }

        [Fetch(nameof(PurchaseDocumentFilterDto.FetchCurrency))]
        [DataMember]
        public CurrencyDto Currency { get; set; }

        [DataMember]
        public decimal? ExchangeRate { get; set; }

        [DataMember]
        public string ExchangeDetails { get; set; }

        [DataMember]
        public DateTime? ExchangeRateDate { get; set; }

        [DataMember]
        public DocumentNumberDto DocumentNumber { get; set; }

        [Fetch(nameof(PurchaseDocumentFilterDto.FetchCreator))]
        [DataMember]
        public UserDto Creator { get; set; }

        [DataMember]
        public ExpenseTypeDto ExpenseType { get; set; }

        /// <summary>
        /// Both calculation types are only stored here; this class does no arithmetic with them.
        /// </summary>
        [DataMember]
        public DocumentSumCalculationType DocumentSumCalculationType { get; set; }

        [DataMember]
        public PositionAmountCalculationType PositionAmountCalculationType { get; set; }

        [DataMember]
        public bool SplitPayment { get; set; }

        [DataMember]
        public bool ImportGoodsUnderSimplifiedProcedure { get; set; }

        [DataMember]
        public bool Selected { get; set; }
    }
}
