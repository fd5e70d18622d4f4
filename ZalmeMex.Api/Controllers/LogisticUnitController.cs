/*
 * Serves logistic units under logistic-units: filtered lists, archived history lists, lookup by id
 * or by reference, and create, update and delete. It also offers bulk maintenance actions that
 * count weights, update prices, build or reset history and remove zero-quantity units. Every
 * action only builds a query or command for the mediator, and commands with a Unit result answer
 * 204 through the shared base helper.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.LogisticUnits;
using ZalmeMex.Logic.Queries.LogisticUnits;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Api.Controllers
{
    [Route("logistic-units")]
    public class LogisticUnitController : ControllerBase
    {
        public LogisticUnitController(IMediator mediator)
            : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<ListDto<LogisticUnitDto>>> List([FromQuery]LogisticUnitFilterDto filter)
        {
            return HandleMediatorRequest(new LogisticUnitsQuery(filter));
        }

        [HttpGet("archive")]
        public Task<ActionResult<ListDto<LogisticUnitHistoryDto>>> ArchiveList([FromQuery]LogisticUnitFilterDto filter)
        {
            return HandleMediatorRequest(new LogisticUnitsHistoryQuery(filter));
        }

        /// <summary>
        /// The by-reference prefix keeps string references apart from numeric ids, which the
        /// long-constrained route below captures.
        /// </summary>
        [HttpGet("by-reference/{reference}")]
        public Task<ActionResult<LogisticUnitDto>> One(string reference)
        {
            return HandleMediatorRequest(new LogisticUnitByReferenceQuery(reference));
        }

        [HttpGet("{id:long}")]
        public Task<ActionResult<LogisticUnitDto>> One(long id)
        {
            return HandleMediatorRequest(new LogisticUnitQuery(id));
        }

        /// <summary>
        /// Despite the GET verb, this sends an export command rather than a query and returns the
        /// exported rows as a list of strings for one owner reference.
        /// </summary>
        [HttpGet("export")]
        public Task<ActionResult<IList<string>>> Export(string ownerReference)
        {
            return HandleMediatorRequest(new ExportLogisticUnitsToEdiCsvCommand(ownerReference));
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody]LogisticUnitDto dto)
        {
            return HandleMediatorRequest(new CreateLogisticUnitCommand(dto));
        }

        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody]LogisticUnitDto dto)
        {
            return HandleMediatorRequest(new UpdateLogisticUnitCommand(id, dto));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteLogisticUnitCommand(id));
        }

        /// <summary>
        /// These maintenance actions take no parameters and act through their commands alone,
        /// answering 204 on success.
        /// </summary>
        [HttpPost("history")]
        public Task<ActionResult<Unit>> CreateHistory()
        {
            return HandleMediatorRequest(new CreateLogisticUnitHistoryCommand());
        }

        [HttpPut("reset-history")]
        public Task<ActionResult<Unit>> ResetHistory()
        {
            return HandleMediatorRequest(new ResetLogisticUnitHistoryCommand());
        }

        /// <summary>
        /// Unlike the other id routes, this template has no long constraint, so any segment matches
        /// it.
        /// </summary>
        [HttpGet("{id}/suggested-feature")]
        public Task<ActionResult<LogisticUnitFeatureDto>> SuggestedFeature(long id)
        {
            return HandleMediatorRequest(new SuggestLogisticUnitFeatureQuery(id));
        }

        [HttpPut("count-weight")]
        public Task<ActionResult<Unit>> CountsWeight()
        {
            return HandleMediatorRequest(new CountLogisticUnitsWeightCommand());
        }

        [HttpDelete("remove-zero-quantity")]
        public Task<ActionResult<Unit>> RemoveZeroQuantity()
        {
            return HandleMediatorRequest(new RemoveZeroQuantityLogisticUnitsCommand());
        }

        [HttpPut("prices-with-material-values")]
        public Task<ActionResult<Unit>> UpdatePricesWithMaterialValues()
        {
            return HandleMediatorRequest(new UpdateLogisticUnitPricesWithMaterialValuesCommand());
        }

        [HttpGet("shipping-advised")]
        public Task<ActionResult<ICollection<LogisticUnitDto>>> ShippingAdvised(LogisticUnitAdviserParamsDto parameters)
        {
            return HandleMediatorRequest(new AdvisedShippingUnitsQuery(parameters));
        }

        /// <summary>
        /// Leaving out mixUnitId sends null to the command. This overload shares the Update name
        /// with the PUT action and is told apart by verb and route.
        /// </summary>
        [HttpPatch("{id:long}/update-mix-unit")]
        public Task<ActionResult<Unit>> Update(long id, long? mixUnitId)
        {
            return HandleMediatorRequest(new UpdateLogisticUnitMixUnitCommand(id, mixUnitId));
        }
    }
}
