/*
 * ReservationDto links a LogisticUnitDto to a ShippingDocumentPositionDto with a decimal quantity.
 * ReservationFilterDto pairs each list of long ids with an IncludeAll flag that defaults to true,
 * and every list starts empty rather than null. Unlike the other filters here,
 * ReservationFilterDto has no base class and no data contract attributes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.ServiceInterfaces.Reservations
{
    [DataContract]
    public class ReservationDto : EntityDto<ReservationDto>
    {
        [DataMember]
        public LogisticUnitDto LogisticUnit { set; get; }

        [DataMember]
        public ShippingDocumentPositionDto ShippingDocumentPosition { set; get; }

        [DataMember]
        public virtual decimal Quantity { get; set; }
    }

    public class ReservationFilterDto
    {
        public bool IncludeAllShippingDocuments { set; get; } = true;
        public List<long> ShippingDocuments { set; get; } = new List<long>();

        public bool IncludeAllPositions { set; get; } = true;
        public List<long> Positions { set; get; } = new List<long>();

        public bool IncludeAllMaterials { set; get; } = true;
        public List<long> Materials { set; get; } = new List<long>();

        public bool IncludeAllLogisticUnits { set; get; } = true;
        public List<long> LogisticUnits { set; get; } = new List<long>();

        /// <summary>
        /// Nullable bool, so it has three states: null, true and false; it starts as null.
        /// </summary>
        public bool? WithLogisticUnit { set; get; }
    }
}
