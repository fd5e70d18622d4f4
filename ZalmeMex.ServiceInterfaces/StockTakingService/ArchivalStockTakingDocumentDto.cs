/*
 * Serializable snapshot of a stock-taking document made of plain values: its dates, a string
 * Status, a name, error and comment text, external references as strings, a DocumentNumberDto, an
 * owner SupplierDto and ArchivalStockTakingDocumentPositionDto rows. Unlike
 * StockTakingDocumentDto, its status is text rather than StockTakingElementStatus.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.ServiceInterfaces.StockTakingService
{
    [DataContract]
    public class ArchivalStockTakingDocumentDto : EntityDto<ArchivalStockTakingDocumentDto>
    {
        /// <summary>
        /// OpeningDate is non-nullable and holds DateTime.MinValue when never set, while the
        /// closing and booking dates are nullable and may be absent.
        /// </summary>
        [DataMember]
        public DateTime OpeningDate { get; set; }

        [DataMember]
        public DateTime? ClosingDate { get; set; }

        [DataMember]
        public DateTime? BookingStartDate { get; set; }

        [DataMember]
        public virtual DateTime? BookingEndDate { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        [ReportCollection]
        public ICollection<ArchivalStockTakingDocumentPositionDto> Positions { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public string ExternalDocumentNumber { get; set; }

        [DataMember]
        public string ExternalWarehouseReference { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public DocumentNumberDto DocumentNumber { get; set; }

        [DataMember]
        public SupplierDto Owner { get; set; }
    }
}
