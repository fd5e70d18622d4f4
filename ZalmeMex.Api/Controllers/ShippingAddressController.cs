/*
 * Creates, updates and fetches single shipping addresses under "shipping-addresses". Ids come from
 * the route and address data from the body, and each action hands them to its own command or
 * query. The long constraint means only numeric ids match the update and read routes.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.ShippingAddresses;
using ZalmeMex.Logic.Queries.ShippingAddresses;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Api.Controllers
{
    [Route("shipping-addresses")]
    public class ShippingAddressController : ControllerBase
    {
        public ShippingAddressController(IMediator mediator) : base(mediator)
        {
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] ShippingAddressDto dto)
        {
            return HandleMediatorRequest(new CreateShippingAddressCommand(dto));
        }

        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] ShippingAddressDto dto)
        {
            // The route id is passed as its own argument next to the body rather than written into
            // the DTO.
            return HandleMediatorRequest(new UpdateShippingAddressCommand(id, dto));
        }

        [HttpGet("{id:long}")]
        public Task<ActionResult<ShippingAddressDto>> One(long id)
        {
            return HandleMediatorRequest(new ShippingAddressQuery(id));
        }
    }
}
