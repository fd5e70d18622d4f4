/*
 * Exposes movement-document endpoints, mapping each request to one MediatR command or query
 * through the inherited HandleMediatorRequest helper. Every template starts with a slash, so it is
 * absolute and the class-level route adds nothing, though all the paths still begin with
 * movement-documents. Id segments carry no type constraint, so any text matches these templates
 * and is only then bound to long.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.Movements;
using ZalmeMex.Logic.Queries.Movements;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MovementService;

namespace ZalmeMex.Api.Controllers.Documents
{
    [Route("movement-documents")]
    public class MovementDocumentController : ControllerBase
    {
        public MovementDocumentController(IMediator mediator) : base(mediator)
        {
        }

        /// <summary>
        /// shippingDocumentId and forceGenerate are simple types outside the route, so both bind
        /// from the query string. forceGenerate stays false unless the caller sends it.
        /// </summary>
        [HttpGet("/movement-documents/preview-shipping-document-movement")]
        public Task<ActionResult<System.Collections.Generic.IList<MovementDocumentDto>>> 
            PreviewShippingDocumentMovement(long shippingDocumentId, bool forceGenerate = false) =>
                HandleMediatorRequest(
                    new PreviewShippingDocumentMovement(shippingDocumentId, forceGenerate));

        [HttpGet("/movement-documents")]
        public Task<ActionResult<ListDto<MovementDocumentDto>>> List(
            MovementDocumentFilterDto filter) =>
            HandleMediatorRequest(new MovementDocumentsQuery(filter));

        /// <summary>
        /// The literal positions segment outranks the {id} template of Get. GET
        /// /movement-documents/positions therefore reaches this action, not Get with positions as
        /// its id.
        /// </summary>
        [HttpGet("/movement-documents/positions")]
        public Task<ActionResult<System.Collections.Generic.IList <MovementDocumentPositionDto>>> 
            Positions(MovementDocumentPositionFilterDto filter) =>
            HandleMediatorRequest(new MovementDocumentPositionsQuery(filter));

        [HttpGet("/movement-documents/positions/{id}")]
        public Task<ActionResult<MovementDocumentPositionDto>> 
            Position(long id) => HandleMediatorRequest(new MovementDocumentPositionQuery(id));


        [HttpPost("/movement-documents")]
        public Task<ActionResult<long>> Create(
            [FromBody] MovementDocumentDto movementDocument) =>
            HandleMediatorRequest(new CreateMovementDocumentCommand(movementDocument));

        [HttpPut("/movement-documents/{id}")]
        public Task<ActionResult<Unit>> Update(long id,
            [FromBody] MovementDocumentDto movementDocument) =>
            HandleMediatorRequest(new UpdateMovementDocumentCommand(id, movementDocument));

        /// <summary>
        /// ExecuteMove and MobileDevicesAvailable are PUT actions without a body. available is read
        /// from the query string, for example ?available=true.
        /// </summary>
        [HttpPut("/movement-documents/{id}/execute-move")]
        public Task<ActionResult<Unit>> ExecuteMove(long id) =>
            HandleMediatorRequest(new ExecuteMoveMovementDocumentCommand(id));

        [HttpPut("/movement-documents/{id}/mobile-devices-available")]
        public Task<ActionResult<Unit>> MobileDevicesAvailable(long id, bool available) =>
            HandleMediatorRequest(new MovementDocumentMobileAvailableCommand(id, available));

        [HttpDelete("/movement-documents/{id}")]
        public Task<ActionResult<Unit>> Delete(long id) =>
            HandleMediatorRequest(new DeleteMovementDocumentCommand(id));

        [HttpGet("/movement-documents/{id}")]
        public Task<ActionResult<MovementDocumentDto>> Get(long id) =>
            HandleMediatorRequest(new MovementDocumentQuery(id));
    }
}
