/*
 * Carries a delivery document across the service boundary as a data contract. It holds header
 * fields such as number, dates, status and type, along with nested supplier, project, warehouse,
 * user and purchase DTOs, collections of positions and items, and net and gross values, both
 * actual and planned, each with an InCurrency variant. Most members marked Fetch name a boolean on
 * DeliveryDocumentFilterDto. That filter turns on FetchOrder, FetchSupplier, FetchCreator and
 * FetchCurrency by default and leaves the rest off, and its FetchAll setter sets all twelve of its
 * fetch flags at once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.AttributeService;
using ZalmeMex.ServiceInterfaces.Audit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.EventService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.PurchaseService;

namespace ZalmeMex.ServiceInterfaces.DeliveryService
{
    /// <summary>
    /// Members marked Fetch are filled only when the named flag on DeliveryDocumentFilterDto is
    /// true; otherwise they may stay null.
    /// </summary>
    [DataContract]
    public class DeliveryDocumentDto : EntityDto<DeliveryDocumentDto>
    {
        [DataMember]
        public bool Selected { get; set; }
        [DataMember]
        public String Number { get; set; }
        [DataMember]
        public DateTime? IssueDate { get; set; }
        [DataMember]
        public DateTime? PlannedDate { get; set; }
        [DataMember]
        public DateTime? ClosureDate { get; set; }
        [DataMember]
        public DateTime? LastOperationDate { get; set; }
        /// <summary>
        /// A non-nullable enum, so an unset status deserializes to the enum's zero value rather
        /// than null, unlike the nullable dates above it.
        /// </summary>
        [DataMember]
        public DocumentStatus DocumentStatus { get; set; }
        [DataMember]
        public DeliveryDocumentType DocumentType { get; set; }
        [DataMember]
        public String UserComment { get; set; }
        /// <summary>
        /// nameof ties each Fetch to a filter property, so renaming that property keeps the link
        /// compile-checked.
        /// </summary>
        [Fetch(nameof(DeliveryDocumentFilterDto.FetchSupplier))]
        [DataMember]
        public SupplierDto Supplier { get; set; }
        /// <summary>
        /// Positions and Items are marked ReportCollection and have no Fetch flag, so how they are
        /// filled is not tied to any filter switch.
        /// </summary>
        [ReportCollection]
        [DataMember]
        public ICollection<DeliveryDocumentPositionDto> Positions { get; set; }
        /// <summary>
        /// OrderNumber is only a string yet is still gated. FetchOrder defaults to true on the
        /// filter, so it is part of the default load unless a caller turns that flag or FetchAll
        /// off.
        /// </summary>
        [Fetch(nameof(DeliveryDocumentFilterDto.FetchOrder))]
        [DataMember]
        public string OrderNumber { get; set; }
        /// <summary>
        /// Six members share the FetchProductionDocumentPosition flag and are loaded or left empty
        /// together.
        /// </summary>
        [Fetch(nameof(DeliveryDocumentFilterDto.FetchProductionDocumentPosition))]
        [DataMember]
        public long? ProductionDocumentPositionId { get; set; }
        [Fetch(nameof(DeliveryDocumentFilterDto.FetchProductionDocumentPosition))]
        [DataMember]
        public string ProductionDocumentNumber { get; set; }
        [Fetch(nameof(DeliveryDocumentFilterDto.FetchProductionDocumentPosition))]
        [DataMember]
        public string ProductionDocumentPositionMaterialReference { get; set; }
        [Fetch(nameof(DeliveryDocumentFilterDto.FetchProductionDocumentPosition))]
        [DataMember]
        public string ProductionDocumentPositionMaterialName { get; set; }
        [Fetch(nameof(DeliveryDocumentFilterDto.FetchProductionDocumentPosition))]
        [DataMember]
        public string ProductionDocumentPositionMaterialExternalReference { get; set; }
        [Fetch(nameof(DeliveryDocumentFilterDto.FetchProductionDocumentPosition))]
        [DataMember]
        public string ProductionDocumentPositionLotNumber { get; set; }
        [DataMember]
        public String InvoiceNumber { get; set; }
        /// <summary>
        /// CorrectionDocument is opt-in, while IsCorrected below has no Fetch, so with a default
        /// filter the flag can be sent while this object stays null.
        /// </summary>
        [Fetch(nameof(DeliveryDocumentFilterDto.FetchCorrectionDocument))]
        [DataMember]
        public CorrectionDocumentDto CorrectionDocument { get; set; }
        [DataMember]
        public string QualityCheck { get; set; }
        /// <summary>
        /// Owner has the same SupplierDto type as Supplier but is gated by FetchOwner, which
        /// defaults to false, so under a default filter Supplier may be loaded while Owner stays
        /// null.
        /// </summary>
        [Fetch(nameof(DeliveryDocumentFilterDto.FetchOwner))]
        [DataMember]
        public SupplierDto Owner { get; set; }
        [DataMember]
        public bool QuantityFail { get; set; }
        [DataMember]
        public DeliveryDocumentKind DeliveryKind { get; set; }
        [DataMember]
        public bool AvailableOnMobileDevices { get; set; }
        [DataMember]
        public DateTime? AvailableOnMobileDevicesDate { get; set; }
        [DataMember]
        public string ErrorMessage { get; set; }
        [DataMember]
        public bool OrderConfirmed { get; set; }
        [DataMember]
        public string ExternalDocumentNumber { get; set; }
        /// <summary>
        /// Project, AuditDocument, DeliveryDocumentExport and AdvisedWarehouse are all opt-in
        /// because their flags default to false, so each needs its own flag or FetchAll set to
        /// true.
        /// </summary>
        [Fetch(nameof(DeliveryDocumentFilterDto.FetchProject))]
        [DataMember]
        public ProjectDto Project { get; set; }
        [Fetch(nameof(DeliveryDocumentFilterDto.FetchAuditDocument))]
        [DataMember]
        public AuditDocumentDto AuditDocument { get; set; }
        [DataMember]
        public string CarNumber { get; set; }
        [DataMember]
        public string TrailerNumber { get; set; }
        [DataMember]
        public DocumentSource Source { get; set; }
        [DataMember]
        public DateTime? CreateDate { get; set; }
        [Fetch(nameof(DeliveryDocumentFilterDto.FetchExportSettings))]
        [DataMember]
        public DeliveryDocumentExportDto DeliveryDocumentExport { get; set; }
        [Fetch(nameof(DeliveryDocumentFilterDto.FetchAdvisedWarehouse))]
        [DataMember]
        public WarehouseDto AdvisedWarehouse { get; set; }
        /// <summary>
        /// MobileEvents, DocumentNumber and Site carry no Fetch attribute, so no filter flag
        /// switches them on or off.
        /// </summary>
        [DataMember]
        public ICollection<EventOccurrenceDto> MobileEvents { get; set; }
        [DataMember]
        public DocumentNumberDto DocumentNumber { get; set; }
        /// <summary>
        /// FetchCreator defaults to true, so the creating user belongs to the default load together
        /// with Supplier, OrderNumber and Currency.
        /// </summary>
        [Fetch(nameof(DeliveryDocumentFilterDto.FetchCreator))]
        [DataMember]
        public UserDto Creator { get; set; }
        [DataMember]
        public bool InOrder { get; set; }
        [DataMember]
        public bool IsCorrected { get; set; }

        [DataMember]
        public SiteDto Site { get; set; }

        [DataMember, ReportCollection]
        public ICollection<DeliveryPositionItemDto> Items { get; set; }

        /// <summary>
        /// Currency is gated by FetchCurrency, but the eight value fields that follow have no
        /// Fetch, so they can be sent even when Currency itself is left null.
        /// </summary>
        [Fetch(nameof(DeliveryDocumentFilterDto.FetchCurrency))]
        [DataMember]
        public CurrencyDto Currency { get; set; }

        /// <summary>
        /// Each value here is nullable, so null means no value was given and stays distinct from
        /// zero.
        /// </summary>
        [DataMember]
        public decimal? GrossValue { get; set; }

        [DataMember]
        public decimal? NetValue { get; set; }

        [DataMember]
        public decimal? PlannedGrossValue { get; set; }

        [DataMember]
        public decimal? PlannedNetValue { get; set; }

        [DataMember]
        public decimal? NetValueInCurrency { get; set; }

        [DataMember]
        public decimal? GrossValueInCurrency { get; set; }

        [DataMember]
        public decimal? PlannedNetValueInCurrency { get; set; }

        [DataMember]
        public decimal? PlannedGrossValueInCurrency { get; set; }

        /// <summary>
        /// Unlike the values around it, the rate is a plain decimal, so an unset rate reads 0 and
        /// cannot be told apart from a rate given as 0.
        /// </summary>
        [DataMember]
        public decimal CurrencyExchangeRate { get; set; }

        [DataMember]
        public DateTime? CurrencyExchangeRateDate { get; set; }

        /// <summary>
        /// FetchPurchaseDocument defaults to false, so the purchase document is loaded only when
        /// that flag is set directly or FetchAll is set to true.
        /// </summary>
        [Fetch(nameof(DeliveryDocumentFilterDto.FetchPurchaseDocument))]
        [DataMember]
        public PurchaseDocumentDto PurchaseDocument { get; set; }

        [DataMember]
        public string Waybill { get; set; }

        /// <summary>
        /// This uses a string literal instead of nameof, and the filter shown has no
        /// FetchAttributes property, so the compiler will not catch a typo or a rename.
        /// </summary>
        [DataMember]
        [Fetch("FetchAttributes")]
        public IList<AttributeValueDto> Attributes { get; set; }
        /// <summary>
        /// ExternalOrderDocumentNumber is separate from ExternalDocumentNumber and, like it,
        /// carries no Fetch, so no filter flag governs it.
        /// </summary>
        [DataMember]
        public string ExternalOrderDocumentNumber { get; set; }
    }
}
