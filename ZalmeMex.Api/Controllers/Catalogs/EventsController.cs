/*
 * Exposes one read-only endpoint, GET events, which wraps the incoming EventOccurrenceFilterDto in
 * an EventOccurrenceQuery and returns the mediator's ListDto of event occurrences.
 */
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Common;
using ZalmeMex.Logic.Queries.Events;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.EventService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("events")]
    public class EventsController : ControllerBase
    {
        public EventsController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<ListDto<EventOccurrenceDto>>> List(EventOccurrenceFilterDto filter)
        {
            return HandleMediatorRequest(new EventOccurrenceQuery(filter));
        }
    }
}
