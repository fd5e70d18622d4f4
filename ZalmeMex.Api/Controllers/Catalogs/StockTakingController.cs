/*
 * Handles stock-taking documents under stock-takings: opening one from parameters, listing and
 * reading documents, importing, adding and updating positions, reading opening criteria, and
 * booking, closing or deleting a document. Most actions forward a query or command through
 * HandleMediatorRequest. The two position writers instead pass HandleCustomRequest a lambda,
 * because they first copy the route id into the body DTO and then call Mediator.Send themselves.
 * Nothing here enforces the order of open, book and close; that is left to the command handlers.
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
    [Route("stock-takings")]
    public class StockTakingController : ControllerBase
    {
        public StockTakingController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<ListDto<StockTakingDocumentDto>>> List(StockTakingDocumentFilterDto filter)
        {
            return HandleMediatorRequest<ListDto<StockTakingDocumentDto>>(
                new StockTakingsQuery(filter)
            );
        }

        [HttpGet("{id:long}")]
        public Task<ActionResult<StockTakingDocumentDto>> Get(long id)
        {
            return HandleMediatorRequest<StockTakingDocumentDto>(new StockTakingQuery(id));
        }

        [HttpPut("{id:long}/import-positions")]
        public Task<ActionResult<Unit>> ImportPositions(long id, [FromBody] List<ImportStockTakingDocumentPositionDto> positions)
        {
            return HandleMediatorRequest<Unit>(new ImportStockTakingPositionsCommand(id, positions));
        }

        [HttpPost("open")]
        public Task<ActionResult<long>> Open([FromBody] StockTakingParametersDto parameters)
        {
            return HandleMediatorRequest<long>(new OpenStockTakingCommand(parameters));
        }

        [HttpPut("{id:long}/book")]
        public Task<ActionResult<Unit>> Book(long id)
        {
            return HandleMediatorRequest<Unit>(new BookStockTakingCommand(id));
        }

        [HttpPut("{id:long}/close")]
        public Task<ActionResult<Unit>> Close(long id)
        {
            return HandleMediatorRequest<Unit>(new CloseStockTakingCommand(id));
        }

        [HttpDelete("{id:long}")]
        public async Task Delete(long id)
        {
            await HandleMediatorRequest<Unit>(new DeleteStockTakingCommand(id));
        }

        #region Operacje na pozycjach spisu

        [HttpPut("positions/{id:long}")]
        public Task<ActionResult<Unit>> UpdatePosition(long id,
            [FromBody] StockTakingDocumentPositionDto position)
        {
            return HandleCustomRequest<Unit>(() =>
            {
                // Here id is the position's own id, taken from positions/{id}. It overwrites any
                // Id sent in the body before the command is built.
                position.Id = id;

                return Mediator.Send(new UpdateStockTakingPositionsCommand(position));
            });
        }

        [HttpPost("{id:long}/positions")]
        public Task<ActionResult<Unit>> AddPosition(long id, [FromBody] StockTakingDocumentPositionDto position)
        {
            return HandleCustomRequest<Unit>(() =>
            {
                // Here id is the document's id, taken from {id}/positions, not a position id.
                // Writing it into StockTakingDocumentId ties the new position to the route's
                // document whatever the body said.
                position.StockTakingDocumentId = id;

                return Mediator.Send(new AddStockTakingPositionCommand(position));
            });
        }

        [HttpGet("{id:long}/positions")]
        public Task<ActionResult<IList<StockTakingDocumentPositionDto>>> Positions(long id)
        {
            return HandleMediatorRequest<IList<StockTakingDocumentPositionDto>>(
                new StockTakingPositionListQuery(id)
            );
        }

        [HttpGet("{id:long}/criteria")]
        public Task<ActionResult<StockTakingOpeningCriteriaDto>> Criteria(long id)
        {
            // The criteria are read per document id and returned as one
            // StockTakingOpeningCriteriaDto.
            return HandleMediatorRequest<StockTakingOpeningCriteriaDto>(
                new StockTakingCriteriaListQuery(id)
            );
        }

        #endregion
    }
}
