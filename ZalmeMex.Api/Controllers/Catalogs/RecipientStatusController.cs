/*
 * Serves create, read, update and delete of recipient statuses under recipient-statuses. Each
 * action turns its request into one query or command for the base class's HandleMediatorRequest,
 * and the class holds no state besides the mediator given to the base.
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
    [Route("recipient-statuses")]
    public class RecipientStatusController : ControllerBase
    {
        public RecipientStatusController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<ListDto<RecipientStatusDto>>> List([FromQuery] RecipientStatusFilterDto filter)
        {
            // The filter's properties are filled from matching query-string keys.
            return HandleMediatorRequest<ListDto<RecipientStatusDto>>(new RecipientStatusesQuery(filter));
        }
        
        [HttpGet("{id:long}")]
        public Task<ActionResult<RecipientStatusDto>> Get(long id)
        {
            return HandleMediatorRequest<RecipientStatusDto>(new RecipientStatusQuery(id));
        }
        
        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody]RecipientStatusDto dto)
        {
            return HandleMediatorRequest<long>(new CreateRecipientStatusCommand(dto));
        }

        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] RecipientStatusDto dto)
        {
            // The route id is passed to the command beside the DTO instead of being read from the
            // body.
            return HandleMediatorRequest<Unit>(new UpdateRecipientStatusCommand(id, dto));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest<Unit>(new DeleteRecipientStatusCommand(id));
        }
    }
}
