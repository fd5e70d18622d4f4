/*
 * Carries one shipping document header across service calls as a data contract: numbers, dates,
 * status, money totals, comments and flags, plus nested objects for the recipient, currency,
 * lines, packages, users and related documents. Members with a Fetch attribute name a flag on
 * ShippingDocumentFilterDto. That filter's FetchAll setter assigns every flag it declares. A
 * freshly built filter requests only Recipient, CourierDocumentItem, Currency, ShippingAddress and
 * Region. Nested members without Fetch, such as Site, Priority or MobileEvents, have no filter
 * flag naming them.
 */
namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using ZalmeMex.Common;
    using ZalmeMex.Common.Attributes;
    using ZalmeMex.Common.Enums;
    using ZalmeMex.Common.Enums.Document;
    using ZalmeMex.Common.Enums.Movement;
    using ZalmeMex.Common.Enums.Production;
    using ZalmeMex.Common.Enums.Shipping;
    using ZalmeMex.ServiceInterfaces.AttributeService;
    using ZalmeMex.ServiceInterfaces.CourierService;
    using ZalmeMex.ServiceInterfaces.DeliveryService;
    using ZalmeMex.ServiceInterfaces.EventService;
    using ZalmeMex.ServiceInterfaces.LogisticUnitService;
    using ZalmeMex.ServiceInterfaces.MaterialService;
    using ZalmeMex.ServiceInterfaces.Production;
    using ZalmeMex.ServiceInterfaces.Audit;
    using ZalmeMex.ServiceInterfaces.Common;
    using ZalmeMex.ServiceInterfaces.InvoiceService;
    using ZalmeMex.ServiceInterfaces.PriorityService;
    using ZalmeMex.ServiceInterfaces.RecipientService;
    using ZalmeMex.ServiceInterfaces.SequenceService;
    using ZalmeMex.ServiceInterfaces.SupplierService;
    using ZalmeMex.ServiceInterfaces.TopologyService;
    using ZalmeMex.ServiceInterfaces.UserService;

    #endregion
    /// <summary>
    /// Shipping document header exchanged over data contracts. Members marked Fetch are tied by
    /// name to a flag on ShippingDocumentFilterDto, so renaming either side breaks the link between
    /// the filter and the member it controls.
    /// </summary>
    [DataContract]
    public class ShippingDocumentDto : EntityDto<ShippingDocumentDto>
    {
        #region Public Properties

        [DataMember]
        public bool Selected { get; set; }

        [DataMember]
        public string Number { get; set; }

        /// <summary>
        /// Nullable, so a document without an issue date holds null. The document filter has a date
        /// filter under the same name, IssueDate, and another for ClosureDate.
        /// </summary>
        [DataMember]
        public DateTime? IssueDate { get; set; }

        [DataMember]
        public DateTime? PlannedDate { get; set; }

        [DataMember]
        public DateTime? ClosureDate { get; set; }

        [DataMember]
        public DateTime? LastOperationDate { get; set; }

        /// <summary>
        /// Non-nullable enum, so an unset status is the enum's zero value rather than null. The
        /// filter's Statuses list uses the same DocumentStatus type.
        /// </summary>
        [DataMember]
        public DocumentStatus Status { get; set; }

        [DataMember]
        public string UserComment { get; set; }

        /// <summary>
        /// FetchRecipient defaults to true on the document filter, so a new filter asks for this
        /// member unless the flag is cleared.
        /// </summary>
        [Fetch("FetchRecipient")]
        [DataMember]
        public RecipientDto Recipient { get; set; }

        /// <summary>
        /// Unlike Items further down, this collection has both ReportCollection and DataMember, so
        /// it is serialized. Each line can point back here through its ShippingDocument member,
        /// which the position filter's FetchDocument flag requests by default.
        /// </summary>
        [DataMember]
        [ReportCollection()]
        public ICollection<ShippingDocumentPositionDto> Positions { get; set; }

        [DataMember]
        public ICollection<ShippingDocumentConnectedServiceDto> ConnectedServices { get; set; }

        [DataMember]
        public string OrderNumber { get; set; }

        /// <summary>
        /// Non-nullable, so a missing order shows as 0 while OrderNumber can be null. The filter
        /// has FetchOrder and FetchOffer flags, but no member of this type carries either name in a
        /// Fetch attribute.
        /// </summary>
        [DataMember]
        public long OrderId { get; set; }

        /// <summary>
        /// FetchCurrency is another flag that is on by default in the document filter.
        /// </summary>
        [Fetch("FetchCurrency")]
        [DataMember]
        public CurrencyDto Currency { get; set; }

        [DataMember]
        public string ShippingCompany { get; set; }

        [DataMember]
        public string Waybill { get; set; }

        [DataMember]
        public string SalesChannel { get; set; }

        [DataMember]
        public string ExternalOrder { get; set; }

        /// <summary>
        /// All five production position members share the FetchProductionDocumentPosition flag, so
        /// they are either all requested together or none of them is.
        /// </summary>
        [Fetch("FetchProductionDocumentPosition")]
        [DataMember]
        public long? ProductionDocumentPositionId { get; set; }

        [Fetch("FetchProductionDocumentPosition")]
        [DataMember]
        public string ProductionDocumentNumberPosition { get; set; }

        [Fetch("FetchProductionDocumentPosition")]
        [DataMember]
        public string ProductionDocumentPositionMaterialReference { get; set; }

        [Fetch("FetchProductionDocumentPosition")]
        [DataMember]
        public string ProductionDocumentPositionMaterialName { get; set; }

        [Fetch("FetchProductionDocumentPosition")]
        [DataMember]
        public string ProductionDocumentPositionMaterialExternalReference { get; set; }

        /// <summary>
        /// FetchOwner defaults to false, so Owner is requested only when that flag or FetchAll is
        /// set. The filter's Owners id list is separate from this flag.
        /// </summary>
        [Fetch("FetchOwner")]
        [DataMember]
        public SupplierDto Owner { get; set; }

        [DataMember]
        public bool QuantityFail { get; set; }

        [DataMember]
        public bool AllowExpiredMaterials { get; set; }
        /// <summary>
        /// The double check is spread over this flag, DoubleCheckPerson and DoubleCheckDate.
        /// Nothing in this type keeps the three consistent with one another.
        /// </summary>
        [DataMember]
        public bool DoubleChecked { get; set; }
        [DataMember]
        public string DoubleCheckPerson { get; set; }

        [DataMember]
        public int CustomTaskCount { get; set; }

        [DataMember]
        public DateTime? DoubleCheckDate { get; set; }
        [DataMember]
        public string ExternalCorrectionNumber { get; set; }

        [DataMember]
        public DocumentSource Source { get; set; }

        [DataMember]
        public string SourceDetails { get; set; }

        /// <summary>
        /// Declared as long? here, while the line type declares its ExternalId as int?.
        /// </summary>
        [DataMember]
        public long? ExternalId { get; set; }

        /// <summary>
        /// Plain bool on the document. The filter's member of the same name is bool?, where null
        /// means no restriction.
        /// </summary>
        [DataMember]
        public bool AvailableOnMobileDevices { get; set; }

        [DataMember]
        public DateTime? AvailableOnMobileDevicesDate { get; set; }

        [DataMember]
        public string ExternalInvoiceNumber { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// This is the only member with an initializer. Data contract deserialization does not run
        /// initializers, so a received object can still hold null here.
        /// </summary>
        [DataMember]
        public string ErrorMessageDetails { get; set; } = "";

        [DataMember]
        public bool GoodsOnStock { get; set; }

        /// <summary>
        /// Nullable count, so null can be told apart from zero lines missing stock. GoodsOnStock
        /// above is a separate plain bool.
        /// </summary>
        [DataMember]
        public int? NotOnStockPositionCount { get; set; }

        [DataMember]
        public bool OrderConfirmed { get; set; }

        /// <summary>
        /// The Fetch name, FetchCourierDocument, differs from the property name. The link to the
        /// filter therefore goes through the attribute string, not the property name. That flag
        /// defaults to true.
        /// </summary>
        [Fetch("FetchCourierDocument")]
        [DataMember]
        public CourierDocumentDto CourierDocumentItem { get; set; }

        [DataMember]
        public string ExternalDocumentNumber { get; set; }

        [Fetch("FetchProject")]
        [DataMember]
        public ProjectDto Project { get; set; }

        [Fetch("FetchAuditDocument")]
        [DataMember]
        public AuditDocumentDto AuditDocument { get; set; }

        [DataMember]
        public string CarNumber { get; set; }

        [DataMember]
        public string TrailerNumber { get; set; }

        [DataMember]
        public bool Cod { get; set; }

        /// <summary>
        /// Cod is kept in a separate flag, so CodValue on its own does not show whether cash on
        /// delivery applies.
        /// </summary>
        [DataMember]
        public decimal CodValue { get; set; }

        /// <summary>
        /// FetchShippingAddress and FetchRegion both default to true, so a new filter requests this
        /// member and Region.
        /// </summary>
        [Fetch("FetchShippingAddress")]
        [DataMember]
        public ShippingAddressDto ShippingAddress { get; set; }

        [Fetch("FetchRegion")]
        [DataMember]
        public RegionDto Region { get; set; }

        [DataMember]
        public DateTime? CreateDate { get; set; }

        [DataMember]
        public bool IsCorrected { get; set; }

        [DataMember]
        public string IncomeStatus { get; set; }

        [DataMember]
        public int? PositionCount { get; set; }

        /// <summary>
        /// FetchCreator defaults to false, unlike the five members requested by default.
        /// </summary>
        [Fetch("FetchCreator")]
        [DataMember]
        public UserDto Creator { get; set; }

        [DataMember]
        public string CustomerDocumentNumber { get; set; }

        [Fetch("FetchLogisticUnitFeature")]
        [DataMember]
        public LogisticUnitFeatureDto LogisticUnitFeature { get; set; }

        [Fetch("FetchAdvisedWarehouse")]
        [DataMember]
        public WarehouseDto AdvisedWarehouse { get; set; }

        /// <summary>
        /// No Fetch attribute, so none of the filter's flags names these events.
        /// </summary>
        [DataMember]
        public ICollection<EventOccurrenceDto> MobileEvents { get; set; }

        [DataMember]
        public DocumentNumberDto DocumentNumber { get; set; }

        [DataMember]
        public ShippingDocumentType DocumentType { get; set; }

        [DataMember]
        public DateTime? ReservationCreateDate { get; set; }
        [DataMember]
        public DateTime? ReservationRemoveDate { get; set; }


        [DataMember]
        public string ExternalStatus { get; set; }

        [DataMember]
        public bool Reservation { get; set; }

        [DataMember]
        public bool AllowEditingIfFromExternalSystem { get; set; }

        [DataMember]
        public bool CloseParentDocumentAfterClosing { get; set; }
        [DataMember]
        public bool SetParentInProgressAfterCreating { get; set; }

        [DataMember]
        public string ParentNumber { get; set; }

        /// <summary>
        /// Child documents use this same type, so a child can carry its own ChildDocuments, and the
        /// tree's depth depends only on what the sender fills in.
        /// </summary>
        [DataMember]
        public ICollection<ShippingDocumentDto> ChildDocuments { get; set; }

        [DataMember]
        public DateTime? DateWarehouseLeave { get; set; }
        
        [DataMember]
        public string ExternalTransactionId { get; set; }

        /// <summary>
        /// Site carries no Fetch attribute, so FetchAll does not cover it.
        /// </summary>
        [DataMember]
        public SiteDto Site { get; set; }

        [DataMember]
        public ICollection<ShippingPackageDto> Packages { get; set ; }
        /// <summary>
        /// Items has ReportCollection but no DataMember, so it is not serialized, unlike Packages
        /// just above it.
        /// </summary>
        [ReportCollection()]
        public ICollection<ShippingPositionItemDto> Items { get; set ; }

        /// <summary>
        /// Two separate UserDto members, one for the advised user and one for packing. Each has its
        /// own flag, and both flags default to false.
        /// </summary>
        [Fetch("FetchAdvisedUser")]
        [DataMember]
        public UserDto AdvisedUser { get; set; }

        [Fetch("FetchAdvisedUserPacking")]
        [DataMember]
        public UserDto AdvisedUserPacking { get; set; }

        /// <summary>
        /// A collection of whole production documents. It has no Fetch attribute and is separate
        /// from the five production position members above.
        /// </summary>
        [DataMember]
        public ICollection<ProductionDocumentDto> ProductionDocuments { get; set; }

        [Fetch("FetchLastDeliveryOrder")]
        [DataMember]
        public DeliveryDocumentDto LastDeliveryOrder { get; set; }

        [Fetch("FetchReferenceType")]
        [DataMember]
        public ReferenceTypeDto ReferenceType { get; set; }


        /// <summary>
        /// Neither this nor UsersFinish carries DataMember, and the class is marked DataContract,
        /// so both are dropped on serialization and arrive at their default values on the other
        /// side.
        /// </summary>
        public bool FinishedInUserWarehouse { get; set; }

        public ICollection<ShippingDocumentUserFinishDto> UsersFinish { get; set; }

        /// <summary>
        /// Non-nullable enum, so an unset value is the enum's zero value.
        /// </summary>
        [DataMember]
        public PaymentWay PaymentWay { get; set; }

        [DataMember]
        public string Email { get; set; }

        /// <summary>
        /// Typed as IList while the other collections here are ICollection.
        /// ShippingDocumentFilterDto declares no FetchAttributes flag, and its FetchAll does not
        /// assign one.
        /// </summary>
        [Fetch("FetchAttributes")]
        [DataMember]
        public IList<AttributeValueDto> Attributes { get; set; }

        [DataMember]
        public string CommentToTheWarehouse { get; set; }

        [DataMember]
        public string CommentFromTheWarehouse { get; set; }

        /// <summary>
        /// Nullable enum, and Multipicking below is bool?. Each can therefore be left unset as well
        /// as carry a value.
        /// </summary>
        [DataMember]
        public ShippingContainerCourseStatus? MultipickingStatus { get; set; }

        [DataMember]
        public bool InvoiceToPackage { get; set; }

        [DataMember]
        public bool? Multipicking { get; set; }


        [DataMember]
        public PriorityDto Priority { get; set; }

        #region Not mapped

        /// <summary>
        /// The members in this region are sent over the wire, but the region name says they are not
        /// mapped to stored document fields.
        /// </summary>
        [DataMember]
        public bool BlockShipping { get; set; }

        /// <summary>
        /// The property shares its name with its enum type, which C# allows. The same holds for
        /// ProductionDocumentStatus below.
        /// </summary>
        [DataMember]
        public MovementDocumentStatus? MovementDocumentStatus { get; set; }

        [DataMember]
        public string MovementDocumentNumber { get; set; }

        [DataMember]
        public ProductionDocumentStatus? ProductionDocumentStatus { get; set; }

        [DataMember]
        public string ProductionDocumentNumber { get; set; }

        #endregion

        #endregion

        /// <summary>
        /// The money totals are nullable decimals, so null, meaning no value, is kept apart from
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
        public decimal? AmountPaid { get; set; }

        /// <summary>
        /// This type computes nothing. Values in the document currency and in the base currency are
        /// stored as separate members, so a sender sets each one itself.
        /// </summary>
        [DataMember]
        public decimal? NetValueInCurrency { get; set; }

        [DataMember]
        public decimal? GrossValueInCurrency { get; set; }

        [DataMember]
        public decimal? PlannedNetValueInCurrency { get; set; }

        [DataMember]
        public decimal? PlannedGrossValueInCurrency { get; set; }

        /// <summary>
        /// Non-nullable, unlike the nullable amounts around it, so an unset rate arrives as 0.
        /// </summary>
        [DataMember]
        public decimal CurrencyExchangeRate { get; set; }

        [DataMember]
        public DateTime? CurrencyExchangeRateDate { get; set; }

        /// <summary>
        /// The discount is held in this flag and DocumentDiscount separately. This type does not
        /// derive either one from the other.
        /// </summary>
        [DataMember]
        public bool Discounted { get; set; }

        [DataMember]
        public decimal DocumentDiscount { get; set; }

        [DataMember]
        public decimal ShippedUnitsValue { get; set; }

        /// <summary>
        /// A bare flag next to ShippedUnitsValue. This type does no price update itself.
        /// </summary>
        [DataMember]
        public bool UpdatePricesWithShippedUnitsValue { get; set; }

        [DataMember]
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Non-nullable, so no invoice shows as 0. The filter's FetchInvoice flag matches no Fetch
        /// attribute on this type.
        /// </summary>
        [DataMember]
        public long InvoiceId { get; set; }

        [DataMember]
        public string OfferNumber { get; set; }

        /// <summary>
        /// FetchDocumentExport defaults to false and is among the flags set by the filter's
        /// FetchAll.
        /// </summary>
        [Fetch("FetchDocumentExport")]
        [DataMember]
        public ShippingDocumentExportDto ShippingDocumentExport { get; set; }
    }
}
