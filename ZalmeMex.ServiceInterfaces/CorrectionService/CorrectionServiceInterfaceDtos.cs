using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.Filter;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.ServiceItemService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Invoice;

namespace ZalmeMex.ServiceInterfaces.CorrectionService
{
    /// <summary>
    /// Correction document contract. Members marked with Fetch name the filter flag in
    /// CorrectionDocumentFilterDto that decides whether that related object is loaded.
    /// </summary>
    [DataContract]
    public class CorrectionDocumentDto : EntityDto<CorrectionDocumentDto>
    {
        [DataMember]
        public virtual string Number { get; set; }

        [DataMember]
        public virtual CorrectionDocumentType DocumentType { get; set; }

        [DataMember]
        public virtual DateTime? PlannedDate { get; set; }

        [DataMember]
        public virtual DateTime? IssueDate { get; set; }

        [DataMember]
        public virtual DateTime? ClosureDate { get; set; }

        [DataMember]
        public virtual DateTime? LastOperationDate { get; set; }

        [DataMember]
        public virtual CorrectionDocumentStatus Status { get; set; }

        /// <summary>
        /// Pozycje dokumentu korekty
        /// </summary>
        [ReportCollection]
        [DataMember]
        public virtual ICollection<CorrectionDocumentPositionDto> Positions { get; set; }

        /// <summary>
        /// Uwagi użytkownika
        /// </summary>
        [DataMember]
        public virtual string UserComment { get; set; }

        /// <summary>
        /// Klient, do którego został wystawiony dokument
        /// </summary>
        [Fetch(nameof(CorrectionDocumentFilterDto.FetchRecipient))]
        [DataMember]
        public virtual RecipientDto Recipient { get; set; }

        /// <summary>
        /// Dostawca jako adres dostawcy dla korekt przychodowych
        /// </summary>
        [Fetch(nameof(CorrectionDocumentFilterDto.FetchSupplier))]
        [DataMember]
        public virtual SupplierDto Supplier { get; set; }

        /// <summary>
        /// Dokument wysyłki
        /// </summary>
        [Fetch(nameof(CorrectionDocumentFilterDto.FetchShippingDocument))]
        [DataMember]
        public virtual ShippingDocumentDto ShippingDocument { get; set; }

        /// <summary>
        /// Dokument dostawy
        /// </summary>
        [Fetch(nameof(CorrectionDocumentFilterDto.FetchDeliveryDocument))]
        [DataMember]
        public virtual DeliveryDocumentDto DeliveryDocument { get; set; }

        /// <summary>
        /// Indycator dostępności dokumentu na urządzeniach mobilnych
        /// </summary>
        [DataMember]
        public virtual bool AvailableOnMobileDevices { get; set; }

        /// <summary>
        /// Data udostępnienia dokumentu na urządzeniach mobilnych
        /// </summary>
        [DataMember]
        public virtual DateTime? AvailableOnMobileDevicesDate { get; set; }

        /// <summary>
        /// Data utworzenia dokumentu
        /// </summary>
        [DataMember]
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// Przechowuje informację o błędzie podczas eksportu
        /// </summary>
        [DataMember]
        public string ExportErrorMessage { get; set; }

        /// <summary>
        /// Dokument Wyjścia powiązany z Korektą
        /// </summary>
        [DataMember]
        public string ExternalOutcomeNumber { get; set; }

        /// <summary>
        /// Dokument zewnętrzny
        /// </summary>
        [DataMember]
        public string ExternalDocumentNumber { get; set; }

        /// <summary>
        /// Tylko dla korekt
        /// Numeracja przychodowa - Przychodowa właściwa
        /// </summary>
        [DataMember]
        public DocumentNumberDto DocumentNumber { get; set; }

        /// <summary>
        /// Tylko dla korekt
        /// Użytkownik tworzący
        /// </summary>
        [Fetch(nameof(CorrectionDocumentFilterDto.FetchCreator))]
        [DataMember]
        public UserDto Creator { get; set; }

        [DataMember]
        public SiteDto Site { get; set; }

        /// <summary>
        /// Tylko dla korekt
        /// Podmiot dostarczający zwroty
        /// </summary>
        [Fetch(nameof(CorrectionDocumentFilterDto.FetchReceiver))]
        [DataMember]
        public virtual RecipientDto Receiver { get; set; }

        /// <summary>
        /// Godzina obsługi korekty
        /// </summary>
        [DataMember]
        public DateTime? ServiceTime { get; set; }

        /// <summary>
        /// Potrzebny dokument zwrotu do korekty
        /// </summary>
        [DataMember]
        public bool ReturnForm { get; set; }

        [DataMember]
        public bool DamagedParcel { get; set; }

        [DataMember]
        public SupplierDto Owner { get; set; }

        [DataMember]
        public decimal? GrossValue { get; set; }

        [DataMember]
        public decimal? NetValue { get; set; }

        [DataMember]
        public decimal? PlannedGrossValue { get; set; }

        [DataMember]
        public decimal? PlannedNetValue { get; set; }

        [DataMember]
        public decimal ShippedUnitsValue { get; set; }

        [DataMember]
        public decimal ShippedUnitsValueBefore { get; set; }

        [DataMember]
        public decimal GrossValueBefore { get; set; }

        [DataMember]
        public decimal NetValueBefore { get; set; }

        [DataMember]
        public decimal? NetValueInCurrency { get; set; }

        [DataMember]
        public decimal? NetValueBeforeInCurrency { get; set; }

        [DataMember]
        public decimal? GrossValueInCurrency { get; set; }

        [DataMember]
        public decimal? GrossValueBeforeInCurrency { get; set; }

        [DataMember]
        public decimal? PlannedNetValueInCurrency { get; set; }

        [DataMember]
        public decimal? PlannedGrossValueInCurrency { get; set; }

        [DataMember]
        public decimal CurrencyExchangeRate { get; set; }

        [DataMember]
        public DateTime? CurrencyExchangeRateDate { get; set; }

        [DataMember]
        public bool SplitPayment { get; set; }

        [DataMember]
        public decimal? AmountPaid { get; set; }

        [DataMember]
        public DateTime? PaymentTime { get; set; }

        [DataMember]
        public PaymentWay PaymentWay { get; set; }

        [DataMember]
        public string PaymentWayDescription { get; set; }

        [DataMember]
        public TaxProcedure TaxProcedures { get; set; }

        [DataMember]
        public DocumentSumCalculationType DocumentSumCalculationType { get; set; }

        [DataMember]
        public PositionAmountCalculationType PositionAmountCalculationType { get; set; }

        [DataMember]
        public decimal? TaxValueInCurrency { get; set; }

        [DataMember]
        public decimal? TaxValue { get; set; }

        [Fetch(nameof(CorrectionDocumentFilterDto.FetchCurrency))]
        [DataMember]
        public CurrencyDto Currency { get; set; }

        [Fetch(nameof(CorrectionDocumentFilterDto.FetchInvoice))]
        [DataMember]
        public InvoiceDto Invoice { get; set; }

        [DataMember]
        public CorrectionDocumentDto InvoiceCorrection { get; set; }

        [DataMember]
        public string AmountInWords { get; set; }

        [ReportCollection]
        [DataMember]
        public ICollection<InvoiceTaxRateDto> TaxRates { get; set; }

        [ReportCollection]
        [DataMember]
        public IList<InvoiceDto> PreviousAdvances { get; set; }

        [ReportCollection]
        [DataMember]
        public ICollection<InvoiceTaxRateDto> BasicTaxRates { get; set; }
    }

    /// <summary>
    /// List filter for correction documents. Each IncludeAll flag defaults to true, and the
    /// matching list (Definitions, Types, Statuses, Owners) starts empty.
    /// </summary>
    [DataContract]
    public class CorrectionDocumentFilterDto : FilterDto<CorrectionDocumentFilterDto>, IDefinitionFilter
    {
        /// <summary>
        /// Widoczny na urządzeniach mobilnych
        /// </summary>
        [DataMember]
        public bool OnlyAvailableOnMobile { get; set; }

        /// <summary>
        /// Setting FetchAll switches eight Fetch flags together. FetchOwner is not among them, so it
        /// keeps its own value. The base getter is not overridden, so reading FetchAll returns the
        /// stored base value, which this setter never writes.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchRecipient = value;
                FetchSupplier = value;
                FetchShippingDocument = value;
                FetchDeliveryDocument = value;
                FetchCreator = value;
                FetchReceiver = value;
                FetchCurrency = value;
                FetchInvoice = value;
            }
        }

        /// <summary>
        /// Czy pobrać składową obiektu Dostawcy
        /// </summary>
        [DataMember]
        public bool FetchSupplier { get; set; }

        /// <summary>
        /// Czy pobrać składową obiektu WZ lub PZ
        /// </summary>
        [DataMember]
        public bool FetchShippingDocument { get; set; }

        /// <summary>
        /// Czy pobrać składową obiektu Dokument dostawy
        /// </summary>
        [DataMember]
        public bool FetchDeliveryDocument { get; set; }

        /// <summary>
        /// Czy pobrać składową obiektu Użytkownik
        /// </summary>
        [DataMember]
        public bool FetchCreator { get; set; }

        /// <summary>
        /// Czy pobrać składową obiektu Odbiorca
        /// </summary>
        [DataMember]
        public bool FetchReceiver { get; set; }

        [DataMember]
        public bool FetchCurrency { get; set; }

        [DataMember]
        public bool FetchInvoice { get; set; }

        /// <summary>
        /// Double dispatch, so the visitor receives the concrete correction filter type.
        /// </summary>
        public async Task AcceptDefinition(IDefinitionFilterVisitor visitor) => await visitor.Visit(this);

        /// <summary>
        /// Starts with a fresh DateFilterDto whose default range is the whole current year.
        /// </summary>
        [DataMember]
        public DateFilterDto IssueDateFilter { get; set; } = new();

        /// <summary>
        /// Filtr doku. Flaga
        /// </summary>
        [DataMember]
        public bool IncludeAllDefinitions { get; set; } = true;

        /// <summary>
        /// Filtr doku. Pożądane konkretne dokumenty
        /// </summary>
        [DataMember]
        public List<long> Definitions { get; set; } = new();

        /// <summary>
        /// Filtr doku. Flaga
        /// </summary>
        [DataMember]
        public bool IncludeAllTypes { get; set; } = true;

        /// <summary>
        /// Filtr doku. Pożądane konkretne typy
        /// </summary>
        [DataMember]
        public List<CorrectionDocumentType> Types { get; set; } = new();

        /// <summary>
        /// Filtr doku. Flaga
        /// </summary>
        [DataMember]
        public bool IncludeAllStatuses { get; set; } = true;

        /// <summary>
        /// Filtr doku. Pożądane konkretne statusy
        /// </summary>
        [DataMember]
        public List<CorrectionDocumentStatus> Statuses { get; set; } = new();

        /// <summary>
        /// Filtr doku. Flaga
        /// </summary>
        [DataMember]
        public bool IncludeAllOwners { get; set; } = true;

        /// <summary>
        /// Filtr doku. Pożądane konkretne konkretni klienci
        /// </summary>
        [DataMember]
        public List<long> Owners { get; set; } = new();

        /// <summary>
        /// Czy pobrać składową obiektu Odbiorca
        /// </summary>
        [DataMember]
        public bool FetchRecipient { get; set; } = true;

        /// <summary>
        /// Czy pobrać składową obiektu Właściciel
        /// </summary>
        [DataMember]
        public bool FetchOwner { get; set; } = true;
    }

    /// <summary>
    /// One page of correction documents. Count is the total number of matches, and Items holds only
    /// the current page.
    /// </summary>
    [DataContract]
    public class CorrectionDocumentListDto
    {
        [DataMember]
        public long Count { get; set; }

        [DataMember]
        public int Pages { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public ICollection<CorrectionDocumentDto> Items { get; set; }
    }

    /// <summary>
    /// Position of a correction document. Quantity and MeasurementUnit describe the state after the
    /// correction. QuantityBefore and MeasurementUnitBefore keep the state before the return.
    /// </summary>
    [DataContract]
    public class CorrectionDocumentPositionDto : OrderedEntityDto<CorrectionDocumentPositionDto>
    {
        /// <summary>
        /// Zaakceptowana ilość dla pozycji
        /// </summary>
        [DataMember]
        public virtual decimal? Quantity { get; set; }

        /// <summary>
        /// Ilość na danych położeniach przed zwrotem
        /// </summary>
        [DataMember]
        public virtual decimal QuantityBefore { get; set; }

        /// <summary>
        /// Przewidywana ilość
        /// </summary>
        [DataMember]
        public virtual decimal? PlannedQuantity { get; set; }

        [DataMember]
        public virtual MaterialDto Material { get; set; }

        /// <summary>
        /// Uwagi użytkownika
        /// </summary>
        [DataMember]
        public virtual string UserComment { get; set; }

        /// <summary>
        /// Jednostka miary
        /// </summary>
        [DataMember]
        public virtual MeasurementUnitDto MeasurementUnit { get; set; }

        /// <summary>
        /// Pozycja bazowa
        /// </summary>
        [DataMember]
        public bool IsBasePosition { get; set; }

        /// <summary>
        /// Jednostka miary
        /// </summary>
        [DataMember]
        public virtual MeasurementUnitDto MeasurementUnitBefore { get; set; }

        [DataMember]
        public virtual InvoiceListItemDto ListItem { get; set; }

        [DataMember]
        public virtual ServiceItemDto ServiceItem { get; set; }

        [DataMember]
        public decimal NetUnitPriceBefore { get; set; }

        [DataMember]
        public decimal NetUnitPriceBeforeInCurrency { get; set; }

        [DataMember]
        public decimal? NetUnitPrice { get; set; }

        [DataMember]
        public decimal? NetUnitPriceInCurrency { get; set; }

        [DataMember]
        public decimal DiscountPercent { get; set; }

        [DataMember]
        public decimal NetUnitPriceBeforeDiscount { get; set; }

        [DataMember]
        public decimal ShippedUnitsValueBefore { get; set; }

        [DataMember]
        public decimal GrossValueInCurrency { get; set; }

        [DataMember]
        public decimal GrossValue { get; set; }

        [DataMember]
        public decimal NetValueInCurrency { get; set; }

        [DataMember]
        public decimal NetValue { get; set; }

        [DataMember]
        public decimal TaxValueInCurrency { get; set; }

        [DataMember]
        public decimal TaxValue { get; set; }

        [DataMember]
        public decimal GrossUnitPriceInCurrency { get; set; }

        [DataMember]
        public decimal GrossUnitPriceInCurrencyBefore { get; set; }

        [DataMember]
        public decimal GrossUnitPriceBefore { get; set; }

        [DataMember]
        public decimal GrossUnitPrice { get; set; }

        [DataMember]
        public TaxRateDto TaxRate { get; set; }

        [DataMember]
        public TaxRateDto TaxRateBefore { get; set; }
    }
}
