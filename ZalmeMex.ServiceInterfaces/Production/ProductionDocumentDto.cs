/*
 * Data contract for a production document: numbers and dates, recipient, owner and currency,
 * positions and machine steps, external integration settings, priority, child document definitions
 * and a linked shipping document. Each property tagged Fetch names, by nameof, a flag on
 * ProductionDocumentFilterDto, so the tags must stay in step with that filter. Related objects
 * form a graph: Order points to another ProductionDocumentDto, and each
 * ProductionDocumentPositionDto in Positions carries a ProductionDocument back-reference.
 */
using System;
using System.Collections.Generic;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.UserService;
using DocumentNumberDto = ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.PriorityService;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.Production
{
    [DataContract]
    public class ProductionDocumentDto : EntityDto<ProductionDocumentDto>
    {
        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public string CustomerNumber { get; set; }

        /// <summary>
        /// Every date property here is nullable, so each can be left without a value on its own;
        /// the class sets none of them itself.
        /// </summary>
        [DataMember]
        public DateTime? IssueDate { get; set; }

        [DataMember]
        public DateTime? PlannedDate { get; set; }

        [DataMember]
        public DateTime? ClosureDate { get; set; }

        [DataMember]
        public DateTime? CustomerDate { get; set; }

        [DataMember]
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// nameof ties this tag to the filter property, so renaming FetchRecipient there without
        /// updating this line breaks the build.
        /// </summary>
        [Fetch(nameof(ProductionDocumentFilterDto.FetchRecipient))]
        [DataMember]
        public RecipientDto Recipient { get; set; }

        /// <summary>
        /// Not initialized, so the collection is null until a caller assigns it; ProductionMachines
        /// carries the same ReportCollection tag.
        /// </summary>
        [DataMember]
        [ReportCollection]
        public ICollection<ProductionDocumentPositionDto> Positions { get; set; }

        [DataMember]
        public string UserComment { get; set; }

        [DataMember]
        public ProductionDocumentKind Kind { get; set; }

        [DataMember]
        public bool SimplifiedProduction { get; set; }
        [DataMember]
        public ProductionDocumentStatus Status { get; set; }

        [Fetch(nameof(ProductionDocumentFilterDto.FetchOwner))]
        [DataMember]
        public virtual UserDto Owner { get; set; }

        [Fetch(nameof(ProductionDocumentFilterDto.FetchCurrency))]
        [DataMember]
        public CurrencyDto Currency { get; set; }

        [DataMember]
        public bool AvailableOnMobileDevices { get; set; }

        [DataMember]
        public DateTime? AvailableOnMobileDevicesDate { get; set; }

        [DataMember]
        public string CurrentMachineReference { get; set; }

        [DataMember]
        public string LastMachineReference { get; set; }

        [DataMember]
        public string ExternalShippingNumbers { get; set; }

        [DataMember]
        public string ExternalDeliveryNumbers { get; set; }

        [DataMember]
        public string ExternalIntegrationError { get; set; }


        [DataMember]
        public DocumentNumberDto DocumentNumber { get; set; }

        [DataMember]
        public string ExternalPriceGroup { get; set; }

        [DataMember]
        public bool ExportToExternal { get; set; }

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

        [Fetch(nameof(ProductionDocumentFilterDto.FetchExternalWarehouseIn))]
        [DataMember]
        public ExternalWarehouseDto ExternalWarehouseIn { get; set; }

        [Fetch(nameof(ProductionDocumentFilterDto.FetchExternalWarehouseOut))]
        [DataMember]
        public ExternalWarehouseDto ExternalWarehouseOut { get; set; }

        /// <summary>
        /// Gross and net values are nullable, while ShippedUnitsValue is not and reads 0 when never
        /// set.
        /// </summary>
        [DataMember]
        public decimal? GrossValue { get; set; }

        [DataMember]
        public decimal? NetValue { get; set; }

        [DataMember]
        public decimal ShippedUnitsValue { get; set; }

        [DataMember]
        public ProductionDocumentType DocumentType { get; set; }

        /// <summary>
        /// Same type as the enclosing class, so an order can itself carry an Order, Positions and
        /// so on; how deep that nesting goes depends on whoever fills it.
        /// </summary>
        [Fetch(nameof(ProductionDocumentFilterDto.FetchOrder))]
        [DataMember]
        public ProductionDocumentDto Order { get; set; }

        /// <summary>
        /// One flag, FetchChildDefinition, is named by five properties: this one and the outcome
        /// order, outcome, movement and income definitions below. Whatever that flag governs
        /// therefore applies to all five together.
        /// </summary>
        [Fetch(nameof(ProductionDocumentFilterDto.FetchChildDefinition))]
        [DataMember]
        public DocumentNumberDto ChildDefinition { get; set; }
        /// <summary>
        /// Returns Number as is, so the text is null when Number is unset.
        /// </summary>
        public override string ToString()
        {
            return Number;
        }

        #region Priority
        /// <summary>
        /// Priority is kept twice, as a PriorityEnum and as a plain int; nothing in this class
        /// keeps the two in step.
        /// </summary>
        [DataMember]
        public PriorityEnum PriorityEnum { get; set; }

        [DataMember]
        public int Priority { get; set; }
        #endregion

        #region Outcome Order
        [Fetch(nameof(ProductionDocumentFilterDto.FetchChildDefinition))]
        [DataMember]
        public virtual DocumentNumberDto OutcomeOrderDocumentDefinition { get; set; }
        /// <summary>
        /// Each definition region pairs a document definition with a bool whose name ends in
        /// OnMobileVisible; the pairs are independent properties with no link enforced here.
        /// </summary>
        [DataMember]
        public virtual bool CreateOutcomeOrderOnMobileVisible { get; set; }
        #endregion

        #region Outcome
        [Fetch(nameof(ProductionDocumentFilterDto.FetchChildDefinition))]
        [DataMember]
        public virtual DocumentNumberDto OutcomeDocumentDefinition { get; set; }
        [DataMember]
        public virtual bool CreateOutcomeOnMobileVisible { get; set; }
        #endregion

        #region Movement
        [Fetch(nameof(ProductionDocumentFilterDto.FetchChildDefinition))]
        [DataMember]
        public virtual DocumentNumberDto MovementDocumentDefinition { get; set; }
        [DataMember]
        public virtual bool CreateMovementOnMobileVisible { get; set; }
        #endregion

        #region Income
        [Fetch(nameof(ProductionDocumentFilterDto.FetchChildDefinition))]
        [DataMember]
        public virtual DocumentNumberDto IncomeDocumentDefinition { get; set; }
        [DataMember]
        public virtual bool CreateIncomeOnMobileVisible { get; set; }
        #endregion  
        
        #region Shipping
        /// <summary>
        /// Governed by its own FetchShippingDocument flag, unlike the definition properties above.
        /// </summary>
        [Fetch(nameof(ProductionDocumentFilterDto.FetchShippingDocument))]
        [DataMember]
        public ShippingDocumentDto ShippingDocument { get; set; }
        #endregion
        
        #region Site
        /// <summary>
        /// Site has no Fetch tag, unlike other nested references such as Recipient or Owner.
        /// </summary>
        [DataMember]
        public SiteDto Site { get; set; }
        #endregion

        /// <summary>
        /// Machine steps of the document, held as an IList while Positions is an ICollection;
        /// Product separately holds a single position.
        /// </summary>
        [DataMember]
        [ReportCollection]
        public IList<ProductionPositionMachineDto> ProductionMachines { get; set; }

        [DataMember]
        public ProductionDocumentPositionDto Product { get; set; }

        
    }
}
