/*
 * Carries one flat set of serializable values with no behaviour of its own: links to other
 * document definitions, warehouses, price and currency objects and templates, plus flags, enums
 * and optional defaults that other code reads. Every member has a public getter and setter and is
 * a DataMember, so all of them travel in the payload; object members start as null and booleans as
 * false unless set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Common.Views;
using ZalmeMex.ServiceInterfaces.Common.Reports;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MailService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.ServiceInterfaces.SequenceService
{
    /// <summary>
    /// Numbering and behaviour settings for one document definition, serialized as a data contract.
    /// </summary>
    [DataContract]
    public class DocumentNumberSettingDto : EntityDto<DocumentNumberSettingDto>
    {
        /// <summary>
        /// Reference-typed members like this one have no initializer, so a receiver must handle
        /// null whenever the sender leaves them unset.
        /// </summary>
        [DataMember]
        public DocumentNumberDto DocumentNumber { get; set; }

        [DataMember]
        public string ExternalPriceGroup { get; set; }

        [DataMember]
        public bool ExportToExternal { get; set; }

        /// <summary>
        /// Separate from ProductionPriceStrategy below: both use the PriceStrategy enum but are
        /// stored independently, and an unset value is the enum's zero member.
        /// </summary>
        [DataMember]
        public PriceStrategy ExternalProductionPriceStrategy { get; set; }

        [DataMember]
        public bool ExternalConfirmInDocument { get; set; }

        [DataMember]
        public bool ExternalConfirmOutDocument { get; set; }

        [DataMember]
        public string ExternalInDocumentDefinition { get; set; }

        [DataMember]
        public string ExternalOutDocumentDefinition { get; set; }

        /// <summary>
        /// The external in and out warehouses are independent ExternalWarehouseDto references, a
        /// different type from SourceWarehouse and DestinationWarehouse, so the two pairs cannot be
        /// assigned to each other.
        /// </summary>
        [DataMember]
        public ExternalWarehouseDto ExternalWarehouseIn { get; set; }

        [DataMember]
        public ExternalWarehouseDto ExternalWarehouseOut { get; set; }

        [DataMember]
        public PriceStrategy ProductionPriceStrategy { get; set; }

        [DataMember]
        public PriceGroupDto ProductionPriceGroup { get; set; }

        /// <summary>
        /// Definition used for documents derived from this one.
        /// </summary>
        [DataMember]
        public DocumentNumberDto ChildDefinition { get; set; }

        /// <summary>
        /// Declared as an ICollection with no initializer, so it is null rather than empty until
        /// assigned; code that enumerates it must check for null first.
        /// </summary>
        [DataMember]
        public ICollection<EditViewHostButton> HostButtons { get; set; }

        [DataMember]
        public CurrencyDto Currency { get; set; }

        [DataMember]
        public bool SimplifiedProduction { get; set; }

        /// <summary>
        /// Enum-typed settings such as this one and the two calculation types below fall back to
        /// the zero member of their enum when not set.
        /// </summary>
        [DataMember]
        public ProductionDocumentKind ProductionKind { get; set; }

        [DataMember]
        public WarehouseDto SourceWarehouse { get; set; }

        [DataMember]
        public WarehouseDto DestinationWarehouse { get; set; }

        /// <summary>
        /// Each derived-document definition below is paired with a flag for whether creating that
        /// document is offered on mobile.
        /// </summary>
        [DataMember]
        public DocumentNumberDto OutcomeOrderDocumentDefinition { get; set; }

        /// <summary>
        /// Each visibility flag is stored on its own and reads false unless set, whether or not its
        /// paired definition is null.
        /// </summary>
        [DataMember]
        public bool CreateOutcomeOrderOnMobileVisible { get; set; }

        [DataMember]
        public DocumentNumberDto OutcomeDocumentDefinition { get; set; }

        [DataMember]
        public bool CreateOutcomeOnMobileVisible { get; set; }

        [DataMember]
        public DocumentNumberDto MovementDocumentDefinition { get; set; }

        [DataMember]
        public bool CreateMovementOnMobileVisible { get; set; }

        [DataMember]
        public DocumentNumberDto IncomeDocumentDefinition { get; set; }

        [DataMember]
        public bool CreateIncomeOnMobileVisible { get; set; }

        /// <summary>
        /// These flags control how derived documents interact with their parent, from creation
        /// through closing.
        /// </summary>
        [DataMember]
        public bool AllowEditingIfFromExternalSystem { get; set; }

        [DataMember]
        public bool CloseParentDocumentAfterClosing { get; set; }

        [DataMember]
        public bool SetParentInProgressAfterCreating { get; set; }

        [DataMember]
        public bool CopyDocumentRemarksToDerivedDocumentPositionRemarks { get; set; }

        /// <summary>
        /// The three Require flags are independent booleans; nothing in this class enforces any
        /// combination of them.
        /// </summary>
        [DataMember]
        public bool RequireRecipe { get; set; }

        [DataMember]
        public bool RequireByproduct { get; set; }

        [DataMember]
        public bool RequireProductionTimes { get; set; }

        [DataMember]
        public bool OverrideIssueDateWithClosingDate { get; set; }

        [DataMember]
        public bool UpdatePricesWithShippedUnitsValue { get; set; }

        [DataMember]
        public PositionAmountCalculationType PositionAmountCalculationType { get; set; }

        [DataMember]
        public DocumentSumCalculationType DocumentSumCalculationType { get; set; }

        [DataMember]
        public bool AutomaticallySelectMpp { get; set; }

        [DataMember]
        public ReportTemplateDto DefaultReportTemplate { get; set; }

        /// <summary>
        /// The Accountant fields govern export of this document type to an external accounting
        /// system.
        /// </summary>
        [DataMember]
        public bool AccountantExportToExternal { set; get; }

        [DataMember]
        public string AccountantDescription { set; get; }

        [DataMember]
        public string AccountantDimension { set; get; }

        [DataMember]
        public string AccountantSymbol { set; get; }

        [DataMember]
        public bool AccountantExternalCreateRecipient { set; get; }

        [DataMember]
        public string AccountantExternalForcedRecipient { set; get; }

        [DataMember]
        public string DiscrepancyReportMailAddress { set; get; }

        /// <summary>
        /// An integer delay for sending mail; the unit is set by whoever consumes it.
        /// </summary>
        [DataMember]
        public int SendMailWithDelay { set; get; }

        /// <summary>
        /// Object-valued like DefaultReportTemplate, so either template may be null; neither is
        /// given a default here.
        /// </summary>
        [DataMember]
        public MailTemplateDto InvoiceMailTemplate { get; set; }

        [DataMember]
        public bool RemovePositionIfHasNoValue { get; set; }

        [DataMember]
        public bool SplitToRawMaterialsWhileCreating { set; get; }

        [DataMember]
        public bool CheckMaterialHasRecipe { get; set; }

        /// <summary>
        /// Nullable defaults: null means no default dimension or weight is applied.
        /// </summary>
        [DataMember]
        public decimal? DefaultHeight { get; set; }

        [DataMember]
        public decimal? DefaultWidth { get; set; }

        [DataMember]
        public decimal? DefaultLength { get; set; }

        [DataMember]
        public decimal? DefaultUnitWeight { get; set; }

        /// <summary>
        /// The property shares its name with its enum type; C# resolves the bare name inside this
        /// class to either the property or the type depending on how it is used.
        /// </summary>
        [DataMember]
        public WaySuggestingPlaces WaySuggestingPlaces { get; set; }

        /// <summary>
        /// The feature flag and the threshold below are stored separately; the threshold stays null
        /// even when this flag is true unless a value is sent.
        /// </summary>
        [DataMember]
        public bool EnableFilterMultipicking { get; set; }

        /// <summary>
        /// Nullable: null means no quantity threshold is set for multipicking.
        /// </summary>
        [DataMember]
        public int? MarginalQuantityForMultipicking { get; set; }

        /// <summary>
        /// This flag and EndCheckingAfterConfirmingAnyCondition are plain booleans with no link in
        /// this class to the multipicking threshold above.
        /// </summary>
        [DataMember]
        public bool DefaultValueFieldMultipicking { get; set; }

        [DataMember]
        public bool EndCheckingAfterConfirmingAnyCondition { get; set; }
    }
}
