/*
 * Serializable stock-taking document with its dates, a name and comment, an enum Status, a
 * collection of StockTakingDocumentPositionDto, the ExternalWarehouseDto it concerns, an owner
 * SupplierDto and a DocumentNumberDto. Compared with ArchivalStockTakingDocumentDto, it uses
 * StockTakingElementStatus instead of a string and an ExternalWarehouseDto object instead of
 * warehouse and document reference strings, and it has no ErrorMessage.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.Common.Enums.StockTaking;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.ServiceInterfaces.StockTakingService
{
    [DataContract]
    public class StockTakingDocumentDto : EntityDto<StockTakingDocumentDto>
    {
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// OpeningDate is non-nullable; the other three dates may be null.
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
        public StockTakingElementStatus Status { get; set; }

        [DataMember]
        [ReportCollection]
        public ICollection<StockTakingDocumentPositionDto> Positions { get; set; }
        
        [DataMember]
        public ExternalWarehouseDto ExternalWarehouse { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public DocumentNumberDto DocumentNumber { get; set; }

        [DataMember]
        public SupplierDto Owner { get; set; }
    }
}
