/*
 * Criteria for a JPK data export. They select the JpkType, the date range and the tax office, plus
 * invoices and delivery, shipping, outcome, movement and purchase documents. Optional personal
 * data and a fiscal printer summary are also carried. PeriodicFiscalPrinterReport has no
 * DataContract attribute, yet as a public type with read/write properties DataContractSerializer
 * still serializes all of its public properties.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using ZalmeMex.Common.Jpk;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.ServiceInterfaces.DataExchange
{
    /// <summary>
    /// Fiscal printer totals, one nullable value per PTU letter, with sales lettered A to E and tax
    /// values A to C.
    /// </summary>
    public class PeriodicFiscalPrinterReport
    {
        public String FiscalPrinterReportNumber { get; set; }
        public decimal? TotalSalesPtuA { get; set; }
        public decimal? TotalSalesPtuB { get; set; }
        public decimal? TotalSalesPtuC { get; set; }
        public decimal? TotalSalesPtuD { get; set; }
        public decimal? TotalSalesPtuE { get; set; }
        public decimal? TotalTaxValuePtuA { get; set; }
        public decimal? TotalTaxValuePtuB { get; set; }
        public decimal? TotalTaxValuePtuC { get; set; }
    }

    [DataContract]
    public class JpkCriteriaDto
    {
        [DataMember]
        public ICollection<InvoiceDto> InvoiceDocuments { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so an unset bound arrives as DateTime.MinValue rather than null;
        /// DateOfBirth behaves the same way.
        /// </summary>
        [DataMember]
        public DateTime DateFrom { get; set; }

        [DataMember]
        public DateTime DateTo { get; set; }

        [DataMember]
        public int TaxOfficeReference { get; set; }

        [DataMember]
        public IList<String> DocumentsNumber { get; set; }

        [DataMember]
        public Boolean FirstTime { get; set; }

        [DataMember]
        public JpkType JpkType { get; set; }

        /// <summary>
        /// Document selections are lists of Int64 ids, while DocumentsNumber and PurchaseDocuments
        /// carry strings.
        /// </summary>
        [DataMember]
        public IList<Int64> DeliveryDocuments { get; set; }

        [DataMember]
        public IList<Int64> ShippingDocuments { get; set; }

        [DataMember]
        public IList<Int64> OutcomeDocuments { get; set; }

        [DataMember]
        public IList<Int64> MovementDocuments { get; set; }

        [DataMember]
        public String Warehouse { get; set; }

        [DataMember]
        public Boolean AddRowsWithZeroPrice { get; set; }

        [DataMember]
        public PeriodicFiscalPrinterReport PeriodicFiscalPrinterReport { get; set; }

        /// <summary>
        /// Person goes with FirstName, LastName and DateOfBirth below; the flag does not clear
        /// those fields when false.
        /// </summary>
        [DataMember]
        public Boolean Person { get; set; }

        [DataMember]
        public String FirstName { get; set; }

        [DataMember]
        public String LastName { get; set; }

        [DataMember]
        public DateTime DateOfBirth { get; set; }

        [DataMember]
        public Boolean Quarterly { get; set; }

        [DataMember]
        public Boolean OnlyRecords { get; set; }

        [DataMember]
        public ICollection<String> PurchaseDocuments { get; set; }
    }
}
