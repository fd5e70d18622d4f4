/*
 * Creates, updates, lists and deletes resources under "resources". Create and update both go
 * through SaveResourceCommand and differ only in the id they pass.
 */
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums;
using ZalmeMex.Logic.Commands.Resources;
using ZalmeMex.Logic.Queries.Resources;
using ZalmeMex.ServiceInterfaces.ResourceService;

namespace ZalmeMex.Api.Controllers
{
    [Route("resources")]
    public class ResourceController : ControllerBase
    {
        public ResourceController(IMediator mediator) : base(mediator)
        {
        }

        [HttpPost]
        public Task<ActionResult<long>> Create(
                [FromBody] ResourceDto dto)
        {
            // Passes id 0 with the body, where Update passes the route id.
            return HandleMediatorRequest(new SaveResourceCommand(0, dto));
        }

        [HttpPut("{id:long}")]
        public async Task<ActionResult<Unit>> Update(
            long id, [FromBody] ResourceDto dto)
        {
            // The awaited result is not returned. Once the call completes, the action answers with
            // Unit.Value, implicitly wrapped as ActionResult<Unit>.
            await HandleMediatorRequest(new SaveResourceCommand(id, dto));
            return Unit.Value;
        }

        [HttpGet]
        public Task<ActionResult<ICollection<ResourceDto>>> Find([FromQuery] ResourceTo resourceTo, [FromQuery] string item)
        {
            return HandleMediatorRequest(new ResourcesQuery(resourceTo, item));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteResourceCommand(id));
        }
    }
}
