/*
 * Serves the continuous stock-taking workflow under continuous-stock-takings: listing and fetching
 * documents, opening, archiving, closing and deleting them, and reading their positions and the
 * items within a position. Each action turns its route, query or body input into a MediatR query
 * or command and passes it to the base class's HandleMediatorRequest, so the request handlers hold
 * all the logic. Commands that produce no data are typed with MediatR's Unit.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.StockTaking;
using ZalmeMex.Logic.Queries.StockTaking;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.StockTakingService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("continuous-stock-takings")]
    public class ContinuousStockTakingController : ControllerBase
    {
        #region Constructors

        public ContinuousStockTakingController(IMediator mediator) : base(mediator) {}

        #endregion

        #region Methods

        /// <summary>
        /// The filter's properties are bound from the query string, and the result comes back
        /// wrapped in ListDto rather than as a plain list.
        /// </summary>
        [HttpGet]
        public Task<ActionResult<ListDto<ContinuousStockTakingDocumentDto>>> List(
            [FromQuery] ContinuousStockTakingDocumentFilterDto filter)
        {
            return HandleMediatorRequest(new ContinuousStockTakingDocumentsQuery(filter));
        }

        [HttpPost("open")]
        public Task<ActionResult<long>> Open([FromBody] ContinuousStockTakingParametersDto parameters)
        {
            return HandleMediatorRequest(new OpenContinuousStockTakingCommand(parameters));
        }

        /// <summary>
        /// The route id selects the document, and the body carries a collection of position ids.
        /// Both are passed unchanged into the archive command.
        /// </summary>
        [HttpPut("{id:long}/archive")]
        public Task<ActionResult<Unit>> Archive(long id, [FromBody] ICollection<long> positionsId)
        {
            return HandleMediatorRequest(new ArchiveContinuousStockTakingCommand(id, positionsId));
        }

        [HttpPut("{id:long}/close")]
        public Task<ActionResult<Unit>> Close(long id)
        {
            return HandleMediatorRequest(new CloseContinuousStockTakingCommand(id));
        }

        [HttpGet("{id:long}")]
        public Task<ActionResult<ContinuousStockTakingDocumentDto>> Get(long id)
        {
            return HandleMediatorRequest(
                new ContinuousStockTakingQuery(id));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteContinuousStockTakingCommand(id));
        }

        [HttpGet("{id:long}/positions")]
        public Task<ActionResult<ListDto<ContinuousStockTakingPositionDto>>> Positions(
            long id, [FromQuery] ContinuousStockTakingPositionFilterDto filter)
        {
            return HandleMediatorRequest(
                new ContinuousStockTakingPositionsQuery(id, filter));
        }

        /// <summary>
        /// Routes under position/ place their id after that literal segment. They cannot collide
        /// with the {id:long} routes, because position is never a long.
        /// </summary>
        [HttpGet("position/{id:long}")]
        public Task<ActionResult<ContinuousStockTakingPositionDto>> Position(long id)
        {
            return HandleMediatorRequest(
                new ContinuousStockTakingPositionQuery(id));
        }

        [HttpGet("position/{id:long}/items")]
        public Task<ActionResult<IList<ContinuousStockTakingDto>>> PositionItems(long id)
        {
            return HandleMediatorRequest(
                new ContinuousStockTakingPositionItemsQuery(id));
        }

        /// <summary>
        /// Shares the PositionItems name with the action above; the two are told apart by their
        /// routes, not their signatures. Its filter has no binding-source attribute, unlike the one
        /// on List.
        /// </summary>
        [HttpGet("position/items")]
        public Task<ActionResult<ListDto<ContinuousStockTakingDto>>> PositionItems(ContinuousStockTakingFilterDto filter)
        {
            return HandleMediatorRequest(
                new ContinuousStockTakingPositionItemsListQuery(filter));
        }

        /// <summary>
        /// Takes only the route id and sends no request body into the command.
        /// </summary>
        [HttpPost("position/item/{id:long}/reorder-checking")]
        public Task<ActionResult<Unit>> PositionItemsReorderChecking(long id)
        {
            return HandleMediatorRequest(new ReorderCheckingContinuousStockTakingCommand(id));
        }

        #endregion
    }
}
