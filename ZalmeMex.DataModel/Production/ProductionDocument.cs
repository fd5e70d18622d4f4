/*
 * Models a production document header with numbering, dates, status, kind and type, a Recipient,
 * an owning User, a Currency and a collection of ProductionDocumentPosition lines. The Order
 * property points at another ProductionDocument, so one document can reference another.
 * ChildDefinition and four more DocumentNumber properties hold numbering definitions, and each of
 * those four is paired with a flag for mobile visibility. All dates are nullable, so an unset date
 * reads null rather than DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.DataModel.Production
{
    public class ProductionDocument
    {
        public virtual long Id { get; set; }

        public virtual string Number { get; set; }

        public virtual string CustomerNumber { get; set; }

        public virtual decimal? NetValue { get; set; }

        public virtual decimal? GrossValue { get; set; }

        public virtual DateTime? IssueDate { get; set; }

        public virtual DateTime? PlannedDate { get; set; }

        public virtual DateTime? ClosureDate { get; set; }

        public virtual DateTime? CustomerDate { get; set; }

        public virtual DateTime? CreateDate { get; set; }

        public virtual Recipient Recipient { get; set; }

        public virtual ProductionDocumentStatus Status { get; set; }

        public virtual ProductionDocumentKind Kind { get; set; }

        public virtual bool SimplifiedProduction { get; set; }

        public virtual ICollection<ProductionDocumentPosition> Positions { get; set; }

        public virtual string UserComment { get; set; }

        public virtual User Owner { get; set; }

        public virtual Currency Currency { get; set; }

        public virtual bool AvailableOnMobileDevices { get; set; }

        public virtual DateTime? AvailableOnMobileDevicesDate { get; set; }

        public virtual string CurrentMachineReference { get; set; }

        public virtual string LastMachineReference { get; set; }

        /// <summary>
        /// The document holds one string each for ExternalDeliveryNumbers and
        /// ExternalShippingNumbers, while each position holds its own singular
        /// ExternalDeliveryNumber and ExternalShippingNumber.
        /// </summary>
        public virtual string ExternalDeliveryNumbers { get; set; }

        public virtual string ExternalShippingNumbers { get; set; }

        /// <summary>
        /// ExternalWarehouseIn and ExternalWarehouseOut are separate references and may point to
        /// the same warehouse or to different ones.
        /// </summary>
        public virtual ExternalWarehouse ExternalWarehouseIn { get; set; }

        public virtual ExternalWarehouse ExternalWarehouseOut { get; set; }

        public virtual string ExternalIntegrationError { get; set; }

        public virtual DocumentNumber DocumentNumber { get; set; }

        public virtual bool ExportToExternal { get; set; }

        /// <summary>
        /// ExternalProductionPriceStrategy is an enum, so an unset value takes the enum's zero
        /// member.
        /// </summary>
        public virtual PriceStrategy ExternalProductionPriceStrategy { get; set; }

        public virtual string ExternalPriceGroup { get; set; }

        public virtual string ExternalInDocumentDefinition { get; set; }

        public virtual string ExternalOutDocumentDefinition { get; set; }

        public virtual bool ExternalConfirmInDocument { get; set; }

        public virtual bool ExternalConfirmOutDocument { get; set; }

        public virtual ProductionDocumentType DocumentType { get; set; }

        public virtual ProductionDocument Order { get; set; }

        public virtual DocumentNumber ChildDefinition { get; set; }

        /// <summary>
        /// Both PriorityEnum and the int Priority are stored, and this class does not keep one in
        /// step with the other.
        /// </summary>
        public virtual PriorityEnum PriorityEnum { get; set; }

        public virtual int Priority { get; set; }

        public virtual DocumentNumber OutcomeOrderDocumentDefinition { get; set; }

        public virtual bool CreateOutcomeOrderOnMobileVisible { get; set; }

        public virtual DocumentNumber OutcomeDocumentDefinition { get; set; }

        public virtual bool CreateOutcomeOnMobileVisible { get; set; }

        public virtual DocumentNumber MovementDocumentDefinition { get; set; }

        public virtual bool CreateMovementOnMobileVisible { get; set; }

        public virtual DocumentNumber IncomeDocumentDefinition { get; set; }

        public virtual bool CreateIncomeOnMobileVisible { get; set; }

        /// <summary>
        /// ShippedUnitsValue is non-nullable here but nullable on ProductionDocumentPosition, so a
        /// new document reads 0 while a new position reads null.
        /// </summary>
        public virtual decimal ShippedUnitsValue { get; set; }

        public virtual ShippingDocument ShippingDocument { get; set; }

        public virtual int LastNumber { get; set; }
    }
}
