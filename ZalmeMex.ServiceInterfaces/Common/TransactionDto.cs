/*
 * Flat record of one transaction. It holds the supplier and recipient, two net unit prices (one
 * marked as in the currency), currency and tax rate, planned and actual quantity, document number,
 * dates and status, remarks, and the advised, source and destination warehouses.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.ServiceInterfaces.Common
{
    [DataContract]
    public class TransactionDto
    {
        [DataMember]
        public SupplierDto Supplier { get; set; }

        [DataMember]
        public RecipientDto Recipient { get; set; }

        /// <summary>
        /// Prices, quantities and dates are all nullable, so a missing value is told apart from
        /// zero.
        /// </summary>
        [DataMember]
        public decimal? NetUnitPriceInCurrency { get; set; }

        [DataMember]
        public decimal? NetUnitPrice { get; set; }

        [DataMember]
        public CurrencyDto Currency { get; set; }

        [DataMember]
        public TaxRateDto TaxRate { get; set; }

        [DataMember]
        public decimal? PlannedQuantity { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public string DocumentNumber { get; set; }

        [DataMember]
        public DateTime? PlannedDocumentDate { get; set; }

        [DataMember]
        public DateTime? IssueDate { get; set; }

        [DataMember]
        public DateTime? CloseDocumentDate { get; set; }

        /// <summary>
        /// DocumentStatus is not nullable, so it always has a value, the enum's 0 member if unset.
        /// </summary>
        [DataMember]
        public DocumentStatus DocumentStatus { get; set; }

        [DataMember]
        public string Remarks { get; set; }

        /// <summary>
        /// Three warehouse slots cover the advised, source and destination warehouse, and each is
        /// null unless set.
        /// </summary>
        [DataMember]
        public WarehouseDto AdvisedWarehouse { get; set; }

        [DataMember]
        public WarehouseDto SourceWarehouse { get; set; }

        [DataMember]
        public WarehouseDto DestinationWarehouse { get; set; }
    }
}
