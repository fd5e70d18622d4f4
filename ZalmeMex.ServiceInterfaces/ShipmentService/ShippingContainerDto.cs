/*
 * Shipping container with a reference, zone, status and strategy, plus its container type,
 * warehouse, unpacker, course and positions. Each nested single object carries a Fetch attribute
 * whose name matches a ShippingContainerFilterDto flag: FetchContainerType, FetchWarehouse,
 * FetchUnpacker or FetchCourse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Attributes;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Common.Enums.Multipicking;

namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    public class ShippingContainerDto : EntityDto<ShippingContainerDto>
    {
        [DataMember]
        [Fetch("FetchContainerType")]
        public MaterialDto ContainerType { get; set; }
        [DataMember]
        public string Reference { get; set; }
        [DataMember]
        public string Zone { get; set; }
        [DataMember]
        public ShippingContainerStatus Status { get; set; }
        [DataMember]
        public MultipickingStrategy Strategy { get; set; }

        [DataMember]
        [Fetch("FetchWarehouse")]
        public WarehouseDto Warehouse { get; set; }
        [DataMember]
        [Fetch("FetchUnpacker")]
        public UserDto Unpacker { get; set; }

        /// <summary>
        /// Course and container can point at each other through Course.Containers. When both links
        /// hold linked instances the object graph is cyclic, and the serializer must be set up to
        /// handle that.
        /// </summary>
        [DataMember]
        [Fetch("FetchCourse")]
        [Fetch("FetchCourse")]
        public ShippingContainerCourseDto Course { get; set; }

        /// <summary>
        /// Unlike the nested single objects, the position list has no Fetch attribute.
        /// </summary>
        [DataMember]
        public List<ShippingContainerShippingPositionDto> Positions { get; set; }
    }
}
