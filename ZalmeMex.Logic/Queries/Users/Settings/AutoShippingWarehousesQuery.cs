/*
 * Request for the warehouses linked to one mobile setting. The handler passes Id to the mobile
 * setting repository, so Id names the setting, not a user.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Queries.Users.Settings
{
    public class AutoShippingWarehousesQuery : UserRequest<ICollection<WarehouseDto>>
    {
        public long Id { get; set; }

        public AutoShippingWarehousesQuery(long id)
        {
            this.Id = id;
        }

    }
}
