/*
 * Filter for listing shipping containers. It has four fetch flags for nested objects and three
 * IncludeAll and list pairs, for course ids, references and statuses. Each IncludeAll flag
 * defaults to true and each list to empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    public class ShippingContainerFilterDto : FilterDto<ShippingContainerFilterDto>
    {
        /// <summary>
        /// Setter-only shortcut that copies one value into all four fetch flags; for example,
        /// FetchAll = true sets FetchContainerType, FetchWarehouse, FetchCourse and FetchUnpacker
        /// to true.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchContainerType = value;
                FetchWarehouse = value;
                FetchCourse = value;
                FetchUnpacker = value;
            }
        }
        [DataMember]
        public bool FetchContainerType { get; set; }
        [DataMember]
        public bool FetchWarehouse { get; set; }
        [DataMember]
        public bool FetchCourse { get; set; }
        [DataMember]
        public bool FetchUnpacker { get; set; }
        [DataMember]
        public bool IncludeAllCourse { get; set; } = true;
        [DataMember]
        public List<long> CourseIds { get; set; } = new List<long>();
        [DataMember]
        public bool IncludeAllReference { get; set; } = true;
        [DataMember]
        public List<string> References { get; set; } = new List<string>();
        [DataMember]
        public bool IncludeAllStatuses { get; set; } = true;
        [DataMember]
        public List<ShippingContainerStatus> Statuses { get; set; } = new List<ShippingContainerStatus>();
    }
}
