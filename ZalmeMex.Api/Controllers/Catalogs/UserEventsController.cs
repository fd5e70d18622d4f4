/*
 * Exposes user events, their parameter definitions and their recorded occurrences under
 * /user-events. Each action turns its inputs into a query or command and returns
 * HandleMediatorRequest's result. Events and their parameters are managed through create, update
 * and delete routes. Occurrences are added only through the two register endpoints, either by
 * event id with parameter values or by barcode, and are read back through the occurrences routes.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Logic.Commands.Events;
using ZalmeMex.Logic.Queries.Events;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.EventService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("user-events")]
    public class UserEventsController : ControllerBase
    {
        public UserEventsController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<ListDto<UserEventDto>>> List(UserEventFilterDto filter)
        {
            return HandleMediatorRequest(new UserEventsQuery(filter));
        }
        
        [HttpGet("{id}/parameters")]
        public Task<ActionResult<ICollection<UserEventParameterDto>>> EventParameters(long id)
        {
            return HandleMediatorRequest(new UserEventParametersQuery(id));
        }
        
        /// <summary>
        /// Occurrences use their own filter type, and their parameters are fetched by occurrence
        /// id, separately from the event's parameter definitions at /{id}/parameters.
        /// </summary>
        [HttpGet("occurrences")]
        public Task<ActionResult<ListDto<UserEventOccurrenceDto>>> Occurrences(UserEventOccurrenceFilterDto filter)
        {
            return HandleMediatorRequest(new UserEventOccurrencesQuery(filter));
        }
        
        [HttpGet("occurrences/{id:long}/parameters")]
        public Task<ActionResult<IList<UserEventOccurenceParameterDto>>> OccurrenceParameters(long id)
        {
            return HandleMediatorRequest(new UserEventOccurrenceParametersQuery(id));
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] UserEventDto userEvent)
        {
            return HandleMediatorRequest(new CreateUserEventCommand(userEvent));
        }
        
        /// <summary>
        /// Here id names the owning event, whereas UpdateParameter and DeleteParameter below
        /// address a parameter by its own id.
        /// </summary>
        [HttpPost("{id}/parameters")]
        public Task<ActionResult<long>> CreateParameter(long id, [FromBody] UserEventParameterDto userEventParameter)
        {
            return HandleMediatorRequest(new CreateUserEventParameterCommand(id, userEventParameter));
        }

        [HttpPut("{id}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] UserEventDto userEvent)
        {
            return HandleMediatorRequest(new UpdateUserEventCommand(id, userEvent));
        }
        
        /// <summary>
        /// The two-segment route parameters/{id} cannot collide with the one-segment {id} route
        /// used by Update.
        /// </summary>
        [HttpPut("parameters/{id}")]
        public Task<ActionResult<Unit>> UpdateParameter(long id, [FromBody] UserEventParameterDto userEventParameter)
        {
            return HandleMediatorRequest(new UpdateUserEventParameterCommand(id, userEventParameter));
        }
        
        [HttpDelete("{id}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteUserEventCommand(id));
        }
        
        [HttpDelete("parameters/{id}")]
        public Task<ActionResult<Unit>> DeleteParameter(long id)
        {
            return HandleMediatorRequest(new DeleteUserEventParameterCommand(id));
        }

        /// <summary>
        /// Only parameters is read from the body. The id comes from the route, while
        /// eventTransactionType and transactionDetails have no source attribute and are bound by
        /// ASP.NET Core's default rules, typically from the query string.
        /// </summary>
        [HttpPost("{id:long}/register")]
        public Task<ActionResult<long>> RegisterEventOccurrence(long id, EventTransactionType eventTransactionType, string transactionDetails, [FromBody] ICollection<UserEventParameterDto> parameters)
        {
            return HandleMediatorRequest(new RegisterUserEventOccurrenceCommand(id, eventTransactionType,
                transactionDetails, parameters));
        }

        /// <summary>
        /// Unlike the id-based register call, this one takes no body, so the occurrence is
        /// identified by barcode alone and no parameter values are supplied.
        /// </summary>
        [HttpPost("register-barcode")]
        public Task<ActionResult<long>> RegisterEventOccurrenceBarcode(string barcode, EventTransactionType eventTransactionType, string transactionDetails)
        {
            return HandleMediatorRequest(new RegisterUserEventOccurrenceBarcodeCommand(barcode,
                eventTransactionType, transactionDetails));
        }
        
        [HttpGet("barcode")]
        public Task<ActionResult<UserEventDto>> GetBarcode(string barcode)
        {
            return HandleMediatorRequest(new UserEventsBarcodeQuery(barcode));
        }
    }
}
