/*
 * One shipping document position placed in a container. It holds planned, taken and unpacked
 * quantities, a status, place, logistic unit, order value and error text. The nested position,
 * container and place carry Fetch attributes whose names match flags of
 * ShippingContainerShippingPositionFilterDto.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    public class ShippingContainerShippingPositionDto : EntityDto<ShippingContainerShippingPositionDto>
    {
        /// <summary>
        /// Three Fetch names sit on Position: FetchPosition, FetchPositionMaterial and
        /// FetchShippingDocument, each a separate flag in the filter.
        /// </summary>
        [DataMember]
        [Fetch("FetchPosition")]
        [Fetch("FetchPositionMaterial")]
        [Fetch("FetchShippingDocument")]
        public ShippingDocumentPositionDto Position { get; set; }

        [DataMember]
        [Fetch("FetchContainer")]
        public ShippingContainerDto Container { get; set; }
        [DataMember]
        public DateTimeOffset CreateDate { get; set; }
        /// <summary>
        /// The three decimal quantities are stored side by side; nothing in this class keeps taken
        /// or unpacked within planned.
        /// </summary>
        [DataMember]
        public decimal PlannedQuantity { get; set; }
        [DataMember]
        public decimal TakenQuantity { get; set; }
        [DataMember]
        public decimal UnpackedQuantity { get; set; }
        [DataMember]
        public DocumentStatus Status { get; set; }

        [DataMember]
        [Fetch("FetchPlace")]
        public PlaceDto Place { get; set; }
        [DataMember]
        public string LogisticUnitReference { get; set; }
        [DataMember]
        public int OrderValue { get; set; }
        [DataMember]
        public string Error { get; set; }

    }
}
