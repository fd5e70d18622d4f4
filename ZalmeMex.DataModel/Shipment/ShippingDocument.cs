/*
 * Models one document as a large entity: dates, numbering, type and status, Positions and
 * ConnectedServices, the Recipient and ShippingAddress, and money totals in base and document
 * currency. It also links out to invoice, correction, production, courier, audit, export and user
 * records. The same type points at other ShippingDocument instances through Order, Offer and the
 * ShippingDocuments collection, so documents can form chains and trees of one class. Apart from
 * ShallowCopy it holds no logic; totals, counts and flags are stored values that callers keep
 * consistent with the positions.
 */
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Production;
using ZalmeMex.DataModel.Audit;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.DataModel.Users;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Crm;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Enums.Document;
using System;
using System.Collections.Generic;

namespace ZalmeMex.DataModel.Shipment
{
    public class ShippingDocument
    {
        /// <summary>
        /// Returns a MemberwiseClone, so every field is copied as it stands. The copy keeps the
        /// same Id and shares the same Positions, ConnectedServices and ShippingDocuments
        /// collection objects and every referenced entity with the original. Adding a position
        /// through the copy therefore also changes the original's collection, and a copy meant as a
        /// separate record needs its own Id and collections.
        /// </summary>
        public virtual ShippingDocument ShallowCopy()
        {
            return (ShippingDocument)MemberwiseClone();
        }

        public virtual long Id { get; set; }

        public virtual string Number { get; set; }

        public virtual DateTime? CreateDate { get; set; }
        
        public virtual DateTime? IssueDate { get; set; }
        
        public virtual DateTime? PlannedDate { get; set; }
        
        public virtual DateTime? ClosureDate { get; set; }

        public virtual DateTime? LastOperationDate { get; set; }

        /// <summary>
        /// Marked Obsolete, so any use of it is flagged; the class also carries DocumentStatus as a
        /// separate status member.
        /// </summary>
        [Obsolete]
        public virtual ShippingDocumentStatus Status { get; set; }
        
        public virtual ICollection<ShippingDocumentPosition> Positions { get; set; }

        public virtual ICollection<ShippingDocumentConnectedService> ConnectedServices { get; set; }
        
        public virtual string UserComment { get; set; }
        
        public virtual Recipient Recipient { get; set; }
        
        /// <summary>
        /// Order and Offer refer to other documents of this same type; either can be null, and
        /// nothing here stops a document from pointing at itself.
        /// </summary>
        public virtual ShippingDocument Order { get; set; }
        
        public virtual ShippingDocument Offer { get; set; }
        
        public virtual Invoice Invoice { get; set; }
        
        public virtual ICollection<ShippingDocument> ShippingDocuments { get; set; }
        
        /// <summary>
        /// Planned and actual totals, in base currency and in Currency, are independent nullable
        /// fields; no code here computes one from another or from the positions.
        /// </summary>
        public virtual decimal? NetValue { get; set; }
        
        public virtual decimal? GrossValue { get; set; }
        
        public virtual decimal? PlannedNetValue { get; set; }
        
        public virtual decimal? PlannedGrossValue { get; set; }

        public virtual decimal? AmountPaid { get; set; }
        
        public virtual decimal? NetValueInCurrency { get; set; }
        
        public virtual decimal? GrossValueInCurrency { get; set; }
        
        public virtual decimal? PlannedNetValueInCurrency { get; set; }
        
        public virtual decimal? PlannedGrossValueInCurrency { get; set; }
        
        public virtual Currency Currency { get; set; }
        
        /// <summary>
        /// CurrencyExchangeRate is a non-nullable decimal, so a new instance reads 0 until it is
        /// set, unlike the nullable totals beside it.
        /// </summary>
        public virtual decimal CurrencyExchangeRate { get; set; }

        public virtual DateTime? CurrencyExchangeRateDate { get; set; }
        
        public virtual string ShippingCompany { get; set; }
        
        public virtual string Waybill { get; set; }
        
        public virtual string SalesChannel { get; set; }
        
        public virtual string ExternalOrder { get; set; }  
        
        public virtual long? ExternalOrderId { get; set; }

        /// <summary>
        /// Discounted is a flag and DocumentDiscount a separate amount; the class does not apply
        /// the discount to any total.
        /// </summary>
        public virtual bool Discounted { get; set; }

        public virtual decimal DocumentDiscount { get; set; }

        public virtual ProductionDocumentPosition ProductionDocumentPosition { get; set; }

        public virtual CorrectionDocument CorrectionDocument { get; set; }

        public virtual Supplier Owner { get; set; }

        /// <summary>
        /// CustomTaskCount, PositionCount and NotOnStockPositionCount are stored numbers, not
        /// counted from Positions, so they stay at whatever was last written.
        /// </summary>
        public virtual int CustomTaskCount { get; set; }

        public virtual decimal ShippedUnitsValue { get; set; }
        
        public virtual bool QuantityFail { get; set; }
        
        public virtual bool AllowExpiredMaterials { get; set; }
        
        public virtual bool DoubleChecked { get; set; }

        public virtual string DoubleCheckPerson { get; set; }

        public virtual DateTime? DoubleCheckDate { get; set; }

        public virtual string ExternalCorrectionNumber { get; set; }

        public virtual DocumentSource Source { get; set; }

        public virtual string SourceDetails { get; set; }

        public virtual long? ExternalId { get; set; }

        public virtual bool AvailableOnMobileDevices { get; set; }

        public virtual DateTime? AvailableOnMobileDevicesDate { get; set; }

        public virtual string ExternalInvoiceNumber { get; set; }

        public virtual string ErrorMessage { get; set; }

        public virtual string ErrorMessageDetails { get; set; }

        public virtual bool GoodsOnStock { get; set; }

        public virtual int? NotOnStockPositionCount { get; set; }

        public virtual bool OrderConfirmed { get; set; }

        public virtual CourierDocument CourierDocumentItem { get; set; }

        public virtual string ExternalDocumentNumber { get; set; }

        public virtual Project Project { get; set; }

        public virtual AuditDocument AuditDocument { get; set; }

        public virtual string CarNumber { get; set; }

        public virtual string TrailerNumber { get; set; }

        /// <summary>
        /// Cod and CodValue are stored independently; CodValue defaults to 0 on a new instance
        /// whatever the flag says.
        /// </summary>
        public virtual bool Cod { get; set; }

        public virtual decimal CodValue { get; set; }

        public virtual ShippingAddress ShippingAddress { get; set; }

        public virtual ShippingDocumentExport ShippingDocumentExport { get; set; }

        public virtual Region Region { get; set; }

        public virtual bool IsCorrected { get; set; }
        
        public virtual string IncomeStatus { get; set; }
        
        public virtual int? PositionCount { get; set; }
        
        public virtual User Creator { get; set; }
        
        public virtual string CustomerDocumentNumber { get; set; }

        public virtual LogisticUnitFeature LogisticUnitFeature { get; set; }

        public virtual Warehouse AdvisedWarehouse { get; set; }

        public virtual ReferenceType ReferenceType { get; set; }

        public virtual DocumentNumber DocumentNumber { get; set; }

        public virtual ShippingDocumentType DocumentType { get; set; }

        public virtual DocumentStatus DocumentStatus { get; set; }

        public virtual DateTime? ReservationCreateDate { get; set; }
        
        public virtual DateTime? ReservationRemoveDate { get; set; }

        public virtual string ExternalStatus { get; set; }

        /// <summary>
        /// Reservation is a flag, with its create and remove moments kept in ReservationCreateDate
        /// and ReservationRemoveDate.
        /// </summary>
        public virtual bool Reservation { get; set; }

        public virtual bool AllowEditingIfFromExternalSystem { get; set; }

        public virtual bool CloseParentDocumentAfterClosing { get; set; }
        
        public virtual bool SetParentInProgressAfterCreating { get; set; }
        
        /// <summary>
        /// The parent document is identified here only by the ParentNumber string, next to the two
        /// flags that name parent handling.
        /// </summary>
        public virtual string ParentNumber { get; set; }

        public virtual DateTime? DateWarehouseLeave { get; set; }

        public virtual string ExternalTransactionId { get; set; }

        public virtual User AdvisedUser { get; set; }

        public virtual bool UpdatePricesWithShippedUnitsValue { get; set; }

        public virtual DeliveryDocument LastDeliveryOrder { get; set; }

        public virtual int LastNumber { get; set; }

        public virtual PaymentWay PaymentWay { get; set; }

        public virtual string Email { get; set; }
    }
}
