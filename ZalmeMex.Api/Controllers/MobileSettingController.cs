/*
 * Reads and saves the set of auto-shipping warehouses for the mobile setting identified by the
 * route id, through a query and a save command.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.Users.Settings;
using ZalmeMex.Logic.Queries.Users.Settings;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Api.Controllers
{
    [Route("mobile-settings")]
    public class MobileSettingController : ControllerBase
    {
        public MobileSettingController(IMediator mediator) 
            : base(mediator)
        {
        }

        [HttpGet("{id:long}/auto-shipping-warehouses")]
        public Task<ActionResult<ICollection<WarehouseDto>>> FindAutoShippingWarehouses(long id)
        {
            return HandleMediatorRequest(new AutoShippingWarehousesQuery(id));
        }

        /// <summary>
        /// The body carries the whole warehouse collection, which the save command receives
        /// together with the route id.
        /// </summary>
        [HttpPut("{id:long}/auto-shipping-warehouses")]
        public Task<ActionResult<Unit>> SetAutoShippingWarehouses(long id, [FromBody]ICollection<WarehouseDto> warehousesDto)
        {
            return HandleMediatorRequest(new SaveAutoShippingWarehousesCommand(id, warehousesDto));
        }
    }
}
