/*
 * Handles create, read, update and delete of recipient types under recipient-types. Each action
 * builds one query or command and returns whatever the base class's HandleMediatorRequest
 * produces, so the controller keeps no state between calls.
 */
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.Recipients;
using ZalmeMex.Logic.Queries.Recipients;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("recipient-types")]
    public class RecipientTypeController : ControllerBase
    {
        public RecipientTypeController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<ListDto<RecipientTypeDto>>> List([FromQuery] RecipientTypeFilterDto filter)
        {
            // The list is filtered by values bound from the query string and comes back wrapped in
            // ListDto.
            return HandleMediatorRequest<ListDto<RecipientTypeDto>>(new RecipientTypesQuery(filter));
        }

        [HttpGet("{id:long}")]
        public Task<ActionResult<RecipientTypeDto>> Get(long id)
        {
            return HandleMediatorRequest<RecipientTypeDto>(new RecipientTypeQuery(id));
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] RecipientTypeDto dto)
        {
            return HandleMediatorRequest<long>(new CreateRecipientTypeCommand(dto));
        }
        
        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] RecipientTypeDto dto)
        {
            // Id and body travel as separate command arguments, so the route segment names the
            // record to change.
            return HandleMediatorRequest<Unit>(new UpdateRecipientTypeCommand(id, dto));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest<Unit>(new DeleteRecipientTypeCommand(id));
        }
    }
}
