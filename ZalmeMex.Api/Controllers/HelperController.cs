/*
 * Exposes two read-only helper lookups under helpers: the working day before a given date, and a
 * sample result for a custom line function built from a DTO and a type.
 */
using System;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Queries.Helpers;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Api.Controllers
{
    [Route("helpers")]
    public class HelperController : ControllerBase
    {
        public HelperController(IMediator mediator)
            : base(mediator)
        {
        }

        /// <summary>
        /// The date has no source attribute or route segment, so as a simple type it is bound from
        /// the query string.
        /// </summary>
        [HttpGet("previous-working-day")]
        public Task<ActionResult<DateTime>> PreviousWorkingDay(DateTime date)
        {
            return HandleMediatorRequest(new PreviousWorkingDayQuery(date));
        }

        [HttpGet("sample-custom-line-function")]
        public Task<ActionResult<CustomLineDto>> SampleCustomLineFunction(CustomLineFunctionDto customLineFunctionDto, string type)
        {
            return HandleMediatorRequest(new SampleCustomLineFunctionQuery(customLineFunctionDto, type));
        }
    }
}
