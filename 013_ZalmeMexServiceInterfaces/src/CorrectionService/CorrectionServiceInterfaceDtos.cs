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
        /// Setting FetchAll switches six Fetch flags together. FetchOwner is not among them, so it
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
    }
}
