/*
 * Entity bundling the options tied to one DocumentNumber. These cover external export and pricing,
 * source and destination warehouses, derived document definitions with their mobile visibility
 * flags, parent-document behaviour, calculation types, accounting export and mail settings. It is
 * data only; no member reads or checks another, and every property is virtual.
 */
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Mail;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Topology;

namespace ZalmeMex.DataModel.Documents
{
    public class DocumentNumberSetting
    {
        public virtual long Id { get; set; }

        public virtual bool ExportToExternal { get; set; }

        public virtual DocumentNumber DocumentNumber { get; set; }

        public virtual PriceStrategy ExternalProductionPriceStrategy { get; set; }

        /// <summary>
        /// External settings come in In/Out pairs (warehouse, document definition and confirm
        /// flag), and each side is set separately.
        /// </summary>
        public virtual ExternalWarehouse ExternalWarehouseIn { get; set; }

        public virtual ExternalWarehouse ExternalWarehouseOut { get; set; }

        public virtual string ExternalPriceGroup { get; set; }

        public virtual string ExternalInDocumentDefinition { get; set; }

        public virtual string ExternalOutDocumentDefinition { get; set; }

        public virtual bool ExternalConfirmInDocument { get; set; }

        public virtual bool ExternalConfirmOutDocument { get; set; }

        /// <summary>
        /// ChildDefinition and the four *DocumentDefinition references below are separate
        /// DocumentNumber references, independent of this setting's own DocumentNumber.
        /// </summary>
        public virtual DocumentNumber ChildDefinition { get; set; }

        public virtual string HostButtons { get; set; }

        public virtual Currency Currency { get; set; }

        /// <summary>
        /// Set separately from ExternalProductionPriceStrategy, although both use PriceStrategy.
        /// </summary>
        public virtual PriceStrategy ProductionPriceStrategy { get; set; }

        public virtual Warehouse SourceWarehouse { get; set; }

        public virtual Warehouse DestinationWarehouse { get; set; }

        /// <summary>
        /// Each derived definition is followed by its Create…OnMobileVisible flag. The flag is a
        /// plain bool and is not tied to whether the reference is null.
        /// </summary>
        public virtual DocumentNumber OutcomeOrderDocumentDefinition { get; set; }

        public virtual bool CreateOutcomeOrderOnMobileVisible { get; set; }

        public virtual DocumentNumber OutcomeDocumentDefinition { get; set; }

        public virtual bool CreateOutcomeOnMobileVisible { get; set; }

        public virtual DocumentNumber MovementDocumentDefinition { get; set; }

        public virtual bool CreateMovementOnMobileVisible { get; set; }

        public virtual DocumentNumber IncomeDocumentDefinition { get; set; }

        public virtual bool CreateIncomeOnMobileVisible { get; set; }

        public virtual ProductionDocumentKind ProductionKind { get; set; }

        public virtual bool SimplifiedProduction { get; set; }

        public virtual bool AllowEditingIfFromExternalSystem { get; set; }

        /// <summary>
        /// These two flags act on a parent document and are independent, so either can be set
        /// without the other.
        /// </summary>
        public virtual bool CloseParentDocumentAfterClosing { get; set; }

        public virtual bool SetParentInProgressAfterCreating { get; set; }

        public virtual bool CopyDocumentRemarksToDerivedDocumentPositionRemarks { get; set; }

        public virtual bool RequireByproduct { get; set; }

        public virtual bool RequireProductionTimes { get; set; }

        public virtual bool RequireRecipe { get; set; }

        public virtual PriceGroup ProductionPriceGroup { get; set; }

        public virtual bool UpdatePricesWithShippedUnitsValue { get; set; }

        public virtual DocumentSumCalculationType DocumentSumCalculationType { get; set; }

        public virtual PositionAmountCalculationType PositionAmountCalculationType { get; set; }

        public virtual bool OverrideIssueDateWithClosingDate { get; set; }

        public virtual bool AutomaticallySelectMpp { get; set; }

        public virtual ReportTemplate DefaultReportTemplate { get; set; }

        /// <summary>
        /// The Accountant* members form their own group: an export flag, three text labels and
        /// recipient options.
        /// </summary>
        public virtual bool AccountantExportToExternal { get; set; }

        public virtual string AccountantDescription { get; set; }

        public virtual string AccountantDimension { get; set; }

        public virtual string AccountantSymbol { get; set; }

        public virtual bool AccountantExternalCreateRecipient { get; set; }

        public virtual string AccountantExternalForcedRecipient { get; set; }

        public virtual string DiscrepancyReportMailAddress { get; set; }

        public virtual MailTemplate InvoiceMailTemplate { get; set; }

        /// <summary>
        /// An int, so it reads as 0 when unset.
        /// </summary>
        public virtual int SendMailWithDelay { get; set; }

        public virtual bool RemovePositionIfHasNoValue { get; set; }
    }
}
