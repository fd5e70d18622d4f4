/*
 * Exposes shipping documents over HTTP: reading and filtering documents, positions, position
 * items, connected services and packing lists, and creating, changing and deleting documents and
 * positions. It also covers order finishing and cancelling, invoice previews, reservations,
 * release, goods availability, visibility and reference-type changes, and EDI CSV export and
 * import. Each action turns route, query and body values into a single MediatR query or command
 * and returns what the inherited HandleMediatorRequest produces. No state is shared between
 * actions, and the controller itself enforces no order between calls.
 */
using MediatR;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.Reservations;
using ZalmeMex.Logic.Commands.Shipping;
using ZalmeMex.Logic.Commands.Shipping.Orders;
using ZalmeMex.Logic.Queries.Correction;
using ZalmeMex.Logic.Queries.Jpk;
using ZalmeMex.Logic.Queries.Reservations;
using ZalmeMex.Logic.Queries.Shipping;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.DataExchange;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.Reservations;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Api.Controllers.Documents
{
    /// <summary>
    /// Literal segments such as positions, position-items, corrections and reservations sit beside
    /// {id:long} templates without clashing, because a literal word never satisfies the long
    /// constraint.
    /// </summary>
    [Route ("shipping-documents")]
    public class ShippingDocumentController : ControllerBase
    {
        public ShippingDocumentController (IMediator mediator) : base (mediator)
        { }

        [HttpGet]
        public Task<ActionResult<ListDto<ShippingDocumentDto>>> FindAll ([FromQuery] ShippingDocumentFilterDto filter)
        {
            return HandleMediatorRequest (new ShippingDocumentsQuery (filter));
        }

        [HttpGet ("{id:long}")]
        public Task<ActionResult<ShippingDocumentDto>> Get (long id)
        {
            return HandleMediatorRequest (new ShippingDocumentQuery (id));
        }

        [HttpGet ("{id:long}/editable")]
        public Task<ActionResult<bool>> Editable (long id)
        {
            return HandleMediatorRequest (new ShippingDocumentEditableQuery (id));
        }

        /// <summary>
        /// GET {id}/positions returns the positions of one document. GET positions, below, takes a
        /// filter instead of a document id and returns a ShippingPositionListDto.
        /// </summary>
        [HttpGet ("{id:long}/positions")]
        public Task<ActionResult<IList<ShippingDocumentPositionDto>>> DocumentPositions (long id)
        {
            return HandleMediatorRequest (new ShippingPositionsOfDocumentQuery (id));
        }

        [HttpGet ("positions")]
        public Task<ActionResult<ShippingPositionListDto>> Positions ([FromQuery] ShippingDocumentPositionFilterDto filter)
        {
            return HandleMediatorRequest (new ShippingPositionsQuery (filter));
        }

        /// <summary>
        /// Unlike the routes that use {id:long}, this template and the next two leave id
        /// unconstrained. Any segment matches the route, and model binding converts it to long.
        /// </summary>
        [HttpGet ("positions/{id}")]
        public Task<ActionResult<ShippingDocumentPositionDto>> Position (long id)
        {
            return HandleMediatorRequest (new ShippingDocumentsPositionQuery (id));
        }

        /// <summary>
        /// The route id names the position to clone. The body is a bare JSON number read as
        /// materialId, not an object.
        /// </summary>
        [HttpPost ("positions/{id}/clone")]
        public Task<ActionResult<long>> ClonePosition (long id, [FromBody] long materialId)
        {
            return HandleMediatorRequest (new CloneShippingDocumentPositionCommand (id, materialId));
        }

        [HttpPost ("{id}/positions")]
        public Task<ActionResult<long>> CreatePosition (long id, [FromBody] ShippingDocumentPositionDto position)
        {
            return HandleMediatorRequest (new CreateShippingDocumentPositionCommand (id, position));
        }

        [HttpGet ("{id:long}/connected-services")]
        public Task<ActionResult<IList<ShippingDocumentConnectedServiceDto>>> DocumentConnectedServices (long id)
        {
            return HandleMediatorRequest (new ShippingConnectedServicesQuery (id));
        }

        [HttpGet ("position-items")]
        public Task<ActionResult<ShippingPositionItemListDto>> PositionItems ([FromQuery] ShippingPositionItemFilterDto filter)
        {
            return HandleMediatorRequest (new ShippingPositionItemsQuery (filter));
        }

        [HttpGet ("positions/{id:long}/position-items")]
        public Task<ActionResult<IList<ShippingPositionItemDto>>> ItemsOfPosition (long id)
        {
            return HandleMediatorRequest (new ShippingItemsOfPositionQuery (id));
        }

        [HttpPost]
        public Task<ActionResult<long>> Create ([FromBody] ShippingDocumentDto dto)
        {
            return HandleMediatorRequest (new CreateShippingDocumentCommand (dto));
        }

        /// <summary>
        /// Takes a JSON array of documents in one request. Unlike Create, it returns a string
        /// rather than a new id.
        /// </summary>
        [HttpPost ("many")]
        public Task<ActionResult<string>> CreateMany ([FromBody] ICollection<ShippingDocumentDto> documents)
        {
            return HandleMediatorRequest (new CreateManyShippingDocumentsCommand (documents));
        }

        /// <summary>
        /// Update, ServiceUpdate and UpdateDetails accept the same ShippingDocumentDto and differ
        /// only in the command they send. Which fields each one changes is therefore decided by its
        /// command.
        /// </summary>
        [HttpPut ("{id:long}")]
        public Task<ActionResult<Unit>> Update (long id, [FromBody] ShippingDocumentDto dto)
        {
            return HandleMediatorRequest (new UpdateShippingDocumentCommand (id, dto));
        }

        [HttpPut ("{id:long}/service")]
        public Task<ActionResult<Unit>> ServiceUpdate (long id, [FromBody] ShippingDocumentDto dto)
        {
            return HandleMediatorRequest (new ServiceUpdateShippingDocumentCommand (id, dto));
        }

        [HttpPut ("{id:long}/details")]
        public Task<ActionResult<Unit>> UpdateDetails (long id, [FromBody] ShippingDocumentDto dto)
        {
            return HandleMediatorRequest (new UpdateShippingDocumentDetailsCommand (id, dto));
        }

        /// <summary>
        /// Delete and DeleteConfirmed are separate routes with separate commands. Only the
        /// confirmed variant carries the reverseStock flag, which is bound from the request rather
        /// than the path.
        /// </summary>
        [HttpDelete ("{id:long}")]
        public Task<ActionResult<Unit>> Delete (long id)
        {
            return HandleMediatorRequest (new DeleteShippingDocumentCommand (id));
        }

        [HttpDelete ("{id:long}/confirmed")]
        public Task<ActionResult<Unit>> DeleteConfirmed (long id, bool reverseStock)
        {
            return HandleMediatorRequest (new ConfirmedDeleteShippingDocumentCommand (id, reverseStock));
        }

        /// <summary>
        /// The body is a bare JSON number holding the user id.
        /// </summary>
        [HttpPut ("{id:long}/advised-user")]
        public Task<ActionResult<Unit>> UpdateAdvisedUser (long id, [FromBody] long userId)
        {
            return HandleMediatorRequest (new UpdateShippingDocumentAdvisedUserCommand (id, userId));
        }

        [HttpGet ("corrections")]
        public Task<ActionResult<ListDto<CorrectionDocumentDto>>> FindCorrections ([FromQuery] CorrectionDocumentFilterDto filter)
        {
            return HandleMediatorRequest (new CorrectionDocumentsQuery (filter));
        }

        /// <summary>
        /// referenceTypeId is optional, and when the request omits it, null is forwarded to the
        /// query.
        /// </summary>
        [HttpGet ("{id:long}/packing-list-items")]
        public Task<ActionResult<ICollection<PackingListItemDto>>> PackingListItems (long id, long? referenceTypeId = null)
        {
            return HandleMediatorRequest (new ShippingPackingListItemsQuery (id, referenceTypeId));
        }

        [HttpGet ("{id:long}/order-unhandled-positions")]
        public Task<ActionResult<ICollection<ShippingDocumentPositionDto>>> OrderUnhandledPositions (long id)
        {
            return HandleMediatorRequest (new ShippingUnhandledOrderPositionsQuery (id));
        }

        [HttpPut ("{id:long}/order-finish")]
        public Task<ActionResult<Unit>> OrderFinish (long id)
        {
            return HandleMediatorRequest (new ShippingFinishOrderCommand (id));
        }

        /// <summary>
        /// OrderFinish, OrderFinishWhenDone and OrderCancel each take only the document id and
        /// differ only in the command type they send.
        /// </summary>
        [HttpPut ("{id:long}/order-finish-when-done")]
        public Task<ActionResult<Unit>> OrderFinishWhenDone (long id)
        {
            return HandleMediatorRequest (new ShippingFinishOrderWhenDoneCommand (id));
        }

        [HttpPut ("{id:long}/order-cancel")]
        public Task<ActionResult<Unit>> OrderCancel (long id)
        {
            return HandleMediatorRequest (new ShippingCancelOrderCommand (id));
        }

        /// <summary>
        /// This sends a query type, and the plannedQuantity flag is forwarded to it unchanged.
        /// </summary>
        [HttpGet ("{id:long}/preview-invoice-positions")]
        public Task<ActionResult<IList<InvoicePositionDto>>> PreviewInvoicePositionsFromShippingQuery (long id, bool plannedQuantity)
        {
            return HandleMediatorRequest (new InvoicePositionsFromShippingDocumentQuery (id, plannedQuantity));
        }

        /// <summary>
        /// The criteria arrive in the JSON body of a POST even though a query type is sent. The
        /// string it yields is the response value.
        /// </summary>
        [HttpPost ("jpk")]
        public Task<ActionResult<string>> GenerateJpkFile ([FromBody] JpkCriteriaDto dto)
        {
            return HandleMediatorRequest (new GenerateJpkFileQuery (dto));
        }

        /// <summary>
        /// parameters carries no binding attribute here, unlike the same DTO type in
        /// SetGoodsAvailability, which is read from the body.
        /// </summary>
        [HttpGet ("{id:long}/preview-document-with-units")]
        public Task<ActionResult<ShippingDocumentDto>> PreviewDocumentWithUnits (long id, LogisticUnitAdviserParamsDto parameters)
        {
            return HandleMediatorRequest (new PreviewShippingDocumentWithUnitsQuery (id, parameters));
        }

        /// <summary>
        /// AutoRelease works from the document id alone. Release, below, takes a whole
        /// ShippingDocumentDto in the body and no id in the path.
        /// </summary>
        [HttpPut ("{id:long}/auto-release")]
        public Task<ActionResult<Unit>> AutoRelease (long id)
        {
            return HandleMediatorRequest (new AutoReleaseShippingCommand (id));
        }

        [HttpPut ("release")]
        public Task<ActionResult<Unit>> Release ([FromBody] ShippingDocumentDto shippingDocumentDto)
        {
            return HandleMediatorRequest (new ReleaseShippingCommand (shippingDocumentDto));
        }

        [HttpGet ("reservations")]
        public Task<ActionResult<ICollection<ReservationDto>>> Reservations (ReservationFilterDto reservationFilter)
        {
            return HandleMediatorRequest (new ReservationsQuery (reservationFilter));
        }

        /// <summary>
        /// The {id}/reservation path serves three actions told apart only by HTTP verb: POST
        /// creates, DELETE removes, and PUT updates using the reservations in the body.
        /// </summary>
        [HttpPost ("{id:long}/reservation")]
        public Task<ActionResult<Unit>> ReservationCreate (long id)
        {
            return HandleMediatorRequest (new CreateDocumentReservationsCommand (id));
        }

        [HttpDelete ("{id:long}/reservation")]
        public Task<ActionResult<Unit>> ReservationDelete (long id)
        {
            return HandleMediatorRequest (new RemoveDocumentReservationsCommand (id));
        }

        [HttpPut ("{id:long}/reservation")]
        public Task<ActionResult<Unit>> ReservationUpdate (long id, [FromBody] ICollection<ReservationDto> reservations)
        {
            return HandleMediatorRequest (new UpdateDocumentReservationsCommand (id, reservations));
        }

        [HttpPut ("{id:long}/goods-availability")]
        public Task<ActionResult<Unit>> SetGoodsAvailability (long id, [FromBody] LogisticUnitAdviserParamsDto parameters)
        {
            return HandleMediatorRequest (new ShippingSetGoodsAvailabilityCommand (id, parameters));
        }

        [HttpPut ("{id:long}/income-status")]
        public Task<ActionResult<Unit>> UpdateIncomeStatus (long id)
        {
            return HandleMediatorRequest (new ShippingUpdateIncomeStatusCommand (id));
        }

        /// <summary>
        /// notIfOlderThan is nullable and is forwarded as given along with visible. How it limits
        /// the change is up to the command.
        /// </summary>
        [HttpPatch ("{id:long}/mobile-visibility")]
        public Task<ActionResult<Unit>> ChangeMobileVisibility (long id, bool visible, int? notIfOlderThan)
        {
            return HandleMediatorRequest (new ChangeShippingMobileVisibilityCommand (id, visible, notIfOlderThan));
        }

        [HttpPatch ("{id:long}/reference-type")]
        public Task<ActionResult<Unit>> ChangeReferenceType (long id, long referenceTypeId)
        {
            return HandleMediatorRequest (new ChangeShippingReferenceTypeCommand (id, referenceTypeId));
        }

        /// <summary>
        /// A GET that sends a command type and returns the export as a string array.
        /// </summary>
        [HttpGet ("{id:long}/edi-csv")]
        public Task<ActionResult<string[]>> EdiCsv (long id)
        {
            return HandleMediatorRequest (new ExportEdiCsvShippingDocumentCommand (id));
        }

        /// <summary>
        /// The body is a JSON array of strings. The command takes lines before useExternalNumber,
        /// the reverse of this method's parameter order, so keep both in step when either signature
        /// changes.
        /// </summary>
        [HttpPost ("edi-csv")]
        public Task<ActionResult<Unit>> ImportEdiCsv (string documentNumber, string ownerReference, bool useExternalNumber, [FromBody] string[] lines)
        {
            return HandleMediatorRequest (new ImportEdiCsvShippingDocumentCommand (documentNumber, ownerReference, lines, useExternalNumber));
        }
    }
}
