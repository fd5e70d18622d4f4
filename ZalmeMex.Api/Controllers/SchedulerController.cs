/*
 * Reads and replaces the scheduler item list under "scheduler". GET returns the items, and PUT
 * sends the whole body collection in one SaveSchedulerItemsCommand, with no per-item route or id.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.Scheduler;
using ZalmeMex.Logic.Queries.Scheduler;
using ZalmeMex.ServiceInterfaces.Scheduler;

namespace ZalmeMex.Api.Controllers
{
    [Route("scheduler")]
    public class SchedulerController : ControllerBase
    {
        public SchedulerController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<ICollection<SchedulerItemDto>>> List()
        {
            return HandleMediatorRequest(new SchedulerItemsQuery());
        }

        [HttpPut]
        public Task<ActionResult<Unit>> Update([FromBody] ICollection<SchedulerItemDto> items)
        {
            return HandleMediatorRequest(new SaveSchedulerItemsCommand(items));
        }
    }
}
