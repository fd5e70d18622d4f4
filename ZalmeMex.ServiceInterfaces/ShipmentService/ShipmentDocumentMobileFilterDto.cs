/*
 * Query criteria for listing shipment documents on mobile: owner ids, two text patterns, a
 * current-user-advised flag, an all-statuses flag, and optional ids, document types and sort
 * order.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    public class ShipmentDocumentMobileFilterDto
    {
        /// <summary>
        /// Starts as an empty list, so callers can Add owners without a null check; Ids,
        /// DocumentTypes and Sort start as null.
        /// </summary>
        [DataMember]
        public List<long> Owners { get; set; } = new List<long>();

        [DataMember]
        public string FilterLike { get; set; }
        
        [DataMember]
        public string FilterNumberLike { get; set; }
        
        [DataMember]
        public bool FilterCurrentUserAdvised { get; set; }

        [DataMember]
        public bool FilterAllStatuses { get; set; }

        [DataMember]
        public List<long> Ids { get; set; }

        [DataMember]
        public List<ShippingDocumentType> DocumentTypes { get; set; }

        [DataMember]
        public List<FilterSortDto> Sort { get; set; }
    }
}
