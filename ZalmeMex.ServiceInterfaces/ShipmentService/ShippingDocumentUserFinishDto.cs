/*
 * Records a user, a warehouse and a finish date for a shipping document as an entity that has no
 * data contract attributes.
 */
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using System;

namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    public class ShippingDocumentUserFinishDto : EntityDto<ShippingDocumentUserFinishDto>
    {
        public UserDto UserItem { get; set; }
        public WarehouseDto Warehouse { get; set; }
        public DateTime FinishDate { get; set; }
    }
}
