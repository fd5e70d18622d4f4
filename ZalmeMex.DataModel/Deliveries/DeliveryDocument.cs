/*
 * Entity for a delivery document. It holds header dates and statuses, supplier and owner, planned
 * and actual values in base and document currency, the exchange rate, its positions, and
 * references to related production, correction, purchase, audit and export records. Order points
 * to another DeliveryDocument and DeliveryDocuments holds a collection of them, so documents can
 * refer to one another. Every property is virtual, which lets a generated subclass override access
 * to it. The class holds no logic, so no value here is derived from another.
 */
using System;
using System.Collections.Generic;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.DataModel.Audit;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Production;
using ZalmeMex.DataModel.Purchase;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.DataModel.Deliveries
{
    public class DeliveryDocument
    {
        public virtual long Id { get; set; }

        public virtual string Number { get; set; }

        /// <summary>
        /// All dates here are nullable, so an unset date is null rather than DateTime.MinValue.
        /// </summary>
        public virtual DateTime? CreateDate { get; set; }

        public virtual DateTime? IssueDate { get; set; }

        public virtual DateTime? PlannedDate { get; set; }

        public virtual DateTime? ClosureDate { get; set; }

        /// <summary>
        /// Status and DocumentStatus (below) are separate fields of different enum types, and
        /// nothing here keeps them in step.
        /// </summary>
        public virtual DeliveryDocumentStatus Status { get; set; }

        /// <summary>
        /// Not initialised here, so a newly constructed document has a null Positions until one is
        /// assigned.
        /// </summary>
        public virtual ICollection<DeliveryDocumentPosition> Positions { get; set; }

        public virtual string UserComment { get; set; }

        public virtual Supplier Supplier { get; set; }

        public virtual DeliveryDocument Order { get; set; }

        public virtual ICollection<DeliveryDocument> DeliveryDocuments { get; set; }

        public virtual DateTime? LastOperationDate { get; set; }

        /// <summary>
        /// Values come as actual and planned, net and gross, each in base currency and in
        /// InCurrency form. None of them is computed from CurrencyExchangeRate in this class.
        /// </summary>
        public virtual decimal? NetValue { get; set; }

        public virtual decimal? GrossValue { get; set; }

        public virtual decimal? PlannedNetValue { get; set; }

        public virtual decimal? PlannedGrossValue { get; set; }

        public virtual decimal? NetValueInCurrency { get; set; }

        public virtual decimal? GrossValueInCurrency { get; set; }

        public virtual decimal? PlannedNetValueInCurrency { get; set; }

        public virtual decimal? PlannedGrossValueInCurrency { get; set; }

        public virtual Currency Currency { get; set; }

        /// <summary>
        /// Non-nullable, unlike the values, so an unset rate reads as 0.
        /// </summary>
        public virtual decimal CurrencyExchangeRate { get; set; }

        public virtual DateTime? CurrencyExchangeRateDate { get; set; }

        public virtual ProductionDocumentPosition ProductionDocumentPosition { get; set; }

        public virtual string InvoiceNumber { get; set; }

        public virtual CorrectionDocument CorrectionDocument { get; set; }

        public virtual string QualityCheck { get; set; }

        public virtual Supplier Owner { get; set; }

        public virtual bool QuantityFail { get; set; }

        public virtual DeliveryDocumentKind DeliveryDocumentKind { get; set; }

        public virtual bool AvailableOnMobileDevices { get; set; }

        public virtual DateTime? AvailableOnMobileDevicesDate { get; set; }

        public virtual string ErrorMessage { get; set; }

        public virtual DocumentSource Source { get; set; }

        public virtual User Creator { get; set; }

        public virtual bool OrderConfirmed { get; set; }

        public virtual string ExternalDocumentNumber { get; set; }

        public virtual Project Project { get; set; }

        public virtual AuditDocument AuditDocument { get; set; }

        public virtual string CarNumber { get; set; }

        public virtual string TrailerNumber { get; set; }

        public virtual DeliveryDocumentExport DeliveryDocumentExport { get; set; }

        public virtual Warehouse AdvisedWarehouse { get; set; }

        /// <summary>
        /// An entity reference, separate from the Number string above.
        /// </summary>
        public virtual DocumentNumber DocumentNumber { get; set; }

        public virtual DeliveryDocumentType DocumentType { get; set; }

        public virtual DocumentStatus DocumentStatus { get; set; }

        public virtual bool InOrder { get; set; }

        public virtual bool IsCorrected { get; set; }

        public virtual PurchaseDocument PurchaseDocument { get; set; }

        public virtual int LastNumber { get; set; }

        public virtual string IntegrationDocumentJson { get; set; }
    }
}
