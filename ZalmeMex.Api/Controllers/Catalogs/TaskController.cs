/*
 * Exposes task listing, editing and workflow transitions over HTTP under /tasks. No action does
 * any work itself: each packs its route, query or body values into a query or command object and
 * returns what the base class's HandleMediatorRequest produces for it. Listing returns a ListDto
 * of TaskDto, creation returns a long, and every other action returns MediatR's Unit, which
 * carries no payload.
 */
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.Tasks;
using ZalmeMex.Logic.Queries.Tasks;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.ServiceInterfaces.TaskService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("tasks")]
    public class TaskController : ControllerBase
    {
        public TaskController(IMediator mediator) : base(mediator)
        {
        }
        
        [HttpGet]
        public Task<ActionResult<ListDto<TaskDto>>> List(TaskFilterDto filter)
        {
            return HandleMediatorRequest(new TasksQuery(filter));
        }

        /// <summary>
        /// Suspend, confirm, reject and start are separate PUT routes on the same task id, and only
        /// confirm and reject carry a request body.
        /// </summary>
        [HttpPut("{id}/suspend")]
        public Task<ActionResult<Unit>> Suspend(long id)
        {
            return HandleMediatorRequest(new TaskSuspendCommand(id));
        }

        [HttpPut("{id}/confirm")]
        public Task<ActionResult<Unit>> Confirm(long id, [FromBody] TaskConfirmBody data)
        {
            return HandleMediatorRequest(new TaskConfirmCommand(id, data));
        }

        /// <summary>
        /// The body is a bare JSON string rather than an object, so a client sends the comment as a
        /// quoted value such as "out of stock".
        /// </summary>
        [HttpPut("{id}/reject")]
        public Task<ActionResult<Unit>> Reject(long id, [FromBody] string comment)
        {
            return HandleMediatorRequest(new TaskRejectCommand(id, comment));
        }

        [HttpPut("{id}/start")]
        public Task<ActionResult<Unit>> Start(long id)
        {
            return HandleMediatorRequest(new TaskStartCommand(id));
        }
        
        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] TaskDto task)
        {
            return HandleMediatorRequest(new CreateTaskCommand(task));
        }

        [HttpPut("{id}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] TaskDto task)
        {
            return HandleMediatorRequest(new UpdateTaskCommand(id, task));
        }

        [HttpDelete("{id}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteTaskCommand(id));
        }
    }
}
