/*
 * Carries one invoice across the service interface as a data contract: issue and service dates,
 * number, site, recipient and receiver, line positions, per-rate tax summaries, totals in base
 * amount and in currency, payment terms, accounting export settings and e-mail sending state.
 * Related invoices nest as InvoiceDto values (ToFiscalReceipt, PreviousAdvance, PreviousAdvances).
 * Each position points back through InvoicePositionDto.Invoice, so a filled instance can form a
 * graph rather than a tree. Five of the six Fetch names match boolean properties of
 * InvoiceFilterDto, and four of them also match properties of InvoicePositionsFilterDto.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.ServiceInterfaces.AttributeService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.ServiceItemService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.ServiceInterfaces.InvoiceService
{
    [DataContract]
    public class InvoiceDto : EntityDto<InvoiceDto>
    {
        [DataMember]
        public SiteDto Site { get; set; }

        [DataMember]
        public bool Selected { get; set; }

        [DataMember]
        public string Number { get; set; }

        /// <summary>
        /// Non-nullable, so an invoice built without setting it holds DateTime.MinValue rather than
        /// null; ExchangeRateDate and EmailSendLastDate are the only nullable dates in this class.
        /// </summary>
        [DataMember]
        public DateTime IssueTime { get; set; }

        [DataMember]
        public DateTime ServiceTime { get; set; }

        /// <summary>
        /// The name matches InvoiceFilterDto.FetchRecipient, which defaults to true, as do the
        /// FetchReceiver and FetchCurrency flags named below.
        /// </summary>
        [Fetch("FetchRecipient")]
        [DataMember]
        public RecipientDto Recipient { get; set; }

        [Fetch("FetchReceiver")]
        [DataMember]
        public RecipientDto Receiver { get; set; }

        /// <summary>
        /// Each InvoicePositionDto also has an Invoice property, so when both sides are filled the
        /// invoice and its positions reference each other.
        /// </summary>
        [ReportCollection]
        [DataMember]
        public ICollection<InvoicePositionDto> Positions { get; set; }

        [DataMember]
        public string UserComment { get; set; }

        [DataMember]
        public DateTime PaymentTime { get; set; }

        [DataMember]
        public PaymentWay PaymentWay { get; set; }

        [DataMember]
        public string PaymentWayDescription { get; set; }

        [DataMember]
        public int PaymentDays { get; set; }

        [DataMember]
        public ICollection<string> ShippingNumbers { get; set; }

        [ReportCollection]
        [DataMember]
        public ICollection<InvoiceTaxRateDto> TaxRates { get; set; }

        [DataMember]
        public InvoiceType InvoiceType { get; set; }

        /// <summary>
        /// The totals are nullable, so null stays distinct from a zero amount; each one has an
        /// InCurrency twin.
        /// </summary>
        [DataMember]
        public decimal? NetValue { get; set; }

        [DataMember]
        public decimal? GrossValue { get; set; }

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

        [DataMember]
        public bool Discounted { get; set; }

        [Fetch("FetchCurrency")]
        [DataMember]
        public CurrencyDto Currency { get; set; }

        [DataMember]
        public decimal? ExchangeRate { get; set; }

        [DataMember]
        public string ExchangeDetails { get; set; }

        [DataMember]
        public DateTime? ExchangeRateDate { get; set; }

        [DataMember]
        public bool FiscalReceipt { get; set; }

        [DataMember]
        public DocumentNumberDto DocumentNumber { get; set; }

        [DataMember]
        public string AmountInWords { get; set; }

        /// <summary>
        /// FetchCreator defaults to false in both invoice filters, unlike the recipient, receiver
        /// and currency flags.
        /// </summary>
        [Fetch("FetchCreator")]
        [DataMember]
        public UserDto Creator { get; set; }

        [DataMember]
        public bool SplitPayment { get; set; }

        [DataMember]
        public bool IsCorrected { get; set; }

        [DataMember]
        public DocumentSumCalculationType DocumentSumCalculationType { get; set; }

        [DataMember]
        public PositionAmountCalculationType PositionAmountCalculationType { get; set; }

        /// <summary>
        /// Nested InvoiceDto whose flag, FetchToFiscalReceipt, exists only on InvoiceFilterDto,
        /// defaults to false and is switched by its FetchAll setter.
        /// </summary>
        [Fetch("FetchToFiscalReceipt")]
        [DataMember]
        public InvoiceDto ToFiscalReceipt { get; set; }

        [DataMember]
        public TaxProcedure TaxProcedures { get; set; }

        [DataMember]
        public InvoiceDto PreviousAdvance { get; set; }

        /// <summary>
        /// Same element type as PreviousAdvance above; the class itself does not relate the single
        /// value to this list.
        /// </summary>
        [ReportCollection]
        [DataMember]
        public IList<InvoiceDto> PreviousAdvances { get; set; }

        [DataMember]
        public bool AccountantExportToExternal { get; set; }

        [DataMember]
        public string AccountantDescription { get; set; }

        [DataMember]
        public string AccountantDimension { get; set; }

        [DataMember]
        public string AccountantSymbol { get; set; }

        [DataMember]
        public bool AccountantExternalCreateRecipient { get; set; }

        [DataMember]
        public string AccountantExternalForcedRecipient { get; set; }

        [DataMember]
        public string AccountantExternalNumber { get; set; }

        [DataMember]
        public string ExternalIntegrationError { get; set; }

        /// <summary>
        /// Unlike the nullable totals, NetDiscount is a plain decimal and reads 0 when never set.
        /// </summary>
        [DataMember]
        public decimal NetDiscount { get; set; }

        /// <summary>
        /// Uses the same InvoiceTaxRateDto rows as TaxRates, each carrying its own
        /// BasicForPrepayment flag.
        /// </summary>
        [ReportCollection]
        [DataMember]
        public ICollection<InvoiceTaxRateDto> BasicsTaxRates { get; set; }

        [DataMember]
        public bool ConvertedFromInvoice { get; set; }

        [Fetch("FetchAttributes")]
        [DataMember]
        public IList<AttributeValueDto> Attributes { get; set; }

        [DataMember]
        public DateTime? EmailSendLastDate { get; set; }

        [DataMember]
        public string EmailSendHangfireId { get; set; }

        [DataMember]
        public string Email { get; set; }
    }
}
