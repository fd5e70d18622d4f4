/*
 * Serializable view of a movement document. It holds header data such as number, date, type,
 * status and net value, and the source and destination warehouses. It also links to a production
 * document position, a shipping document and a site, and has two collections of positions.
 * Positions and DerivedPositions share one element type, so both hold MovementDocumentPositionDto
 * entries. Only members marked with DataMember are part of the contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Attributes;
using ZalmeMex.Common.Enums.Movement;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.ServiceInterfaces.MovementService
{
    [DataContract]
    public class MovementDocumentDto : ZalmeMex.Common.EntityDto<MovementDocumentDto>
    {
        [DataMember]
        public bool Selected { get; set; }

        [DataMember]
        public string Number { get; set; }

        /// <summary>
        /// NetValue is nullable, so a document may carry no value at all rather than zero.
        /// </summary>
        [DataMember]
        public decimal? NetValue { get; set; }

        /// <summary>
        /// Only Positions carries the ReportCollection attribute; DerivedPositions, declared next,
        /// does not.
        /// </summary>
        [ZalmeMex.Common.Attributes.ReportCollection()]
        [DataMember]
        public ICollection<MovementDocumentPositionDto> Positions { get; set; }

        [DataMember]
        public ICollection<MovementDocumentPositionDto> DerivedPositions { get; set; }

        [DataMember]
        public DateTime DocumentDate { get; set; }

        [DataMember]
        public MovementDocumentType MovementDocumentType { get; set; }

        [DataMember]
        public string UserComment { get; set; }

        [DataMember]
        public MovementDocumentStatus Status { get; set; }

        [DataMember]
        public string ExternalDocumentNumber { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public WarehouseDto SourceWarehouse { get; set; }

        [DataMember]
        public WarehouseDto DestinationWarehouse { get; set; }

        [DataMember]
        public bool AvailableOnMobileDevices { get; set; }

        /// <summary>
        /// The date is nullable and sits beside the AvailableOnMobileDevices flag; nothing in this
        /// class ties the two together.
        /// </summary>
        [DataMember]
        public DateTime? AvailableOnMobileDevicesDate { get; set; }

        /// <summary>
        /// DocumentNumberDto is reached through the SequenceService namespace under
        /// ZalmeMex.ServiceInterfaces, and it sits alongside the plain Number string.
        /// </summary>
        [DataMember]
        public SequenceService.DocumentNumberDto DocumentNumber { get; set; }

        [DataMember]
        public ProductionDocumentPositionDto ProductionDocumentPosition { get; set; }

        [DataMember]
        public int Priority { get; set; }

        [DataMember]
        public ShippingDocumentDto ShippingDocument { get; set; }

        [DataMember]
        public SiteDto Site { get; set; }
    }
}
