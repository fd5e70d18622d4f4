/*
 * Exposes measurement units under measurement-units, with a separate endpoint for the default
 * unit. Create and Update share SaveMeasurementUnitCommand. Create passes 0 as the id and returns
 * the resulting long. Update passes the route id and uses HandleMediatorRequestIgnoreResult, so
 * that action has no typed result.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.MeasurementUnits;
using ZalmeMex.Logic.Queries.MeasurementUnits;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("measurement-units")]
    public class MeasurementUnitController : ControllerBase
    {
        public MeasurementUnitController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet("default")]
        public Task<ActionResult<MeasurementUnitDto>> GetDefault()
        {
            return HandleMediatorRequest(new DefaultMeasurementUnitQuery());
        }

        /// <summary>
        /// The filter parameter has no binding attribute, so where its values come from follows the
        /// framework's defaults for complex parameters.
        /// </summary>
        [HttpGet]
        public Task<ActionResult<ICollection<MeasurementUnitDto>>> FindAll(MeasurementUnitFilterDto filter)
        {
            return HandleMediatorRequest(new MeasurementUnitsQuery(filter));
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody]MeasurementUnitDto dto)
        {
            return HandleMediatorRequest(new SaveMeasurementUnitCommand(0, dto));
        }

        [HttpPut("{id:long}")]
        public Task<ActionResult> Update(long id, [FromBody]MeasurementUnitDto dto)
        {
            return HandleMediatorRequestIgnoreResult(new SaveMeasurementUnitCommand(id, dto));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult> Delete(long id)
        {
            return HandleMediatorRequestIgnoreResult(new DeleteMeasurementUnitCommand(id));
        }
    }
}
