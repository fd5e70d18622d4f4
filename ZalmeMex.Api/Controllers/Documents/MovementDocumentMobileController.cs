/*
 * Exposes movement-document operations for mobile clients: listing documents and positions, ad hoc
 * moves by material or logistic unit, taking, finishing and cancelling positions, closing a
 * document, and adding an optimization position. Each action builds one MediatR query or command
 * from route and request values and returns what the inherited HandleMediatorRequest produces. The
 * controller keeps no state, holds no logic of its own and enforces no order between calls.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.Movements;
using ZalmeMex.Logic.Queries.Movements;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Mobile;
using ZalmeMex.ServiceInterfaces.MovementService;

namespace ZalmeMex.Api.Controllers.Documents
{
    /// <summary>
    /// Routes below are relative to this prefix. Templates using {id:long} or {positionId:long}
    /// match only segments that parse as a long.
    /// </summary>
    [Route ("mobile/movement-documents")]
    public class MovementDocumentMobileController : ControllerBase
    {
        public MovementDocumentMobileController (IMediator mediator) : base (mediator)
        { }

        /// <summary>
        /// The filter has no binding attribute, so MVC model binding fills it from the request.
        /// This action wraps its result in ListDto, while PositionsTemplate returns a bare List.
        /// </summary>
        [HttpGet ("template")]
        public Task<ActionResult<ListDto<ListItemMobileDto>>> ListTemplate (MovementDocumentFilterDto filter)
        {
            return HandleMediatorRequest (new MovementDocumentsMobileQuery (filter));
        }

        [HttpGet ("positions/template")]
        public Task<ActionResult<List<ListItemMobileDto>>> PositionsTemplate (MovementDocumentPositionFilterDto filter)
        {
            return HandleMediatorRequest (new MovementDocumentsPositionsMobileQuery (filter));
        }

        /// <summary>
        /// Only the id is in the path. Material, place and quantity are bound from the request and
        /// reach the command in the same order.
        /// </summary>
        [HttpPut ("{id:long}/adhoc")]
        public Task<ActionResult<Unit>> Adhoc (long id, string materialReference, string sourcePlaceReference, decimal quantity)
        {
            return HandleMediatorRequest (new AdhocMovementDocumentCommand (id, materialReference, sourcePlaceReference, quantity));
        }

        /// <summary>
        /// Unlike in Adhoc, quantity is nullable here, so a request may omit it. It is forwarded
        /// unchecked together with wholeUnit.
        /// </summary>
        [HttpPut ("{id:long}/adhoc-unit")]
        public Task<ActionResult<Unit>> AdhocUnit (long id, string logisticUnitReference, string destinationLogisticUnitReference, bool wholeUnit, decimal? quantity)
        {
            return HandleMediatorRequest (new AdhocUnitMovementDocumentCommand (id, logisticUnitReference, destinationLogisticUnitReference, wholeUnit, quantity));
        }

        [HttpPut ("positions/{positionId:long}/take")]
        public Task<ActionResult<Unit>> TakePosition (long positionId, decimal quantity, string sourceLogisticUnitReference, bool wholeUnit, string destinationLogisticUnitReference, string sourcePlaceReference)
        {
            return HandleMediatorRequest (new
                TakePositionMovementDocumentCommand (positionId, quantity, sourceLogisticUnitReference, wholeUnit, destinationLogisticUnitReference, sourcePlaceReference));
        }

        /// <summary>
        /// destinationNestedPlace is a plain int, so leaving it out binds as 0 and reaches the
        /// command the same as an explicit 0.
        /// </summary>
        [HttpPut ("positions/{positionId:long}/finish")]
        public Task<ActionResult<Unit>> FinishPosition (long positionId, string destinationPlaceReference, int destinationNestedPlace)
        {
            return HandleMediatorRequest (new FinishPositionMovementDocumentCommand (positionId, destinationPlaceReference, destinationNestedPlace));
        }

        [HttpPut ("positions/{positionId:long}/cancel")]
        public Task<ActionResult<Unit>> CancelPosition (long positionId)
        {
            return HandleMediatorRequest (new CancelPositionMovementDocumentCommand (positionId));
        }

        [HttpPut ("{id:long}/close")]
        public Task<ActionResult<Unit>> Close (long id)
        {
            return HandleMediatorRequest (new CloseMovementDocumentCommand (id));
        }

        [HttpPost ("{id:long}/position/optimization")]
        public Task<ActionResult<Unit>> AddOptimizationPosition (long id)
        {
            return HandleMediatorRequest (new AddOptimizationPositionMovementDocumentCommand (id));
        }
    }
}
