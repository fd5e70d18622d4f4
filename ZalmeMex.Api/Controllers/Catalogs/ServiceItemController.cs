/*
 * Serves the service-item catalog under service-items, with list, create, update and delete. Each
 * action builds one query or command and hands it to the base class's HandleMediatorRequest, which
 * produces the typed response. No single-item GET is exposed.
 */
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.ServiceItems;
using ZalmeMex.Logic.Queries.ServiceItems;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.ServiceItemService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    /// <summary>
    /// Rest API w ramach którego kontroler ServiceItemController jest odpowiedzialny za
    /// obsługę części katalogowej usług usuge oraz przeglądanie utworzonych już usług
    /// </summary>
    [Route("service-items")]
    public class ServiceItemController : ControllerBase
    {
        public ServiceItemController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<ListDto<ServiceItemDto>>> FindAll(
            ServiceItemFilterDto filter)
        {
            return HandleMediatorRequest<ListDto<ServiceItemDto>>(new ServiceItemsQuery(filter));
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] ServiceItemDto serviceItemDto)
        {
            return HandleMediatorRequest<long>(new CreateServiceItemCommand(serviceItemDto));
        }

        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] ServiceItemDto dto)
        {
            // The route id and the body DTO go into the command side by side.
            return HandleMediatorRequest<Unit>(new UpdateServiceItemCommand(id, dto));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest<Unit>(new DeleteServiceItemCommand(id));
        }
    }
}
