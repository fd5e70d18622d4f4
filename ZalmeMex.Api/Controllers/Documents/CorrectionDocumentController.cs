/*
 * Serves HTTP endpoints under the correction-documents route for listing, creating, updating,
 * deleting and closing correction documents, and for reading the delivery or shipping document
 * behind one. No action does work of its own. Each one packs its route, query or body values into
 * a single command or query object and returns whatever the base class's HandleMediatorRequest
 * makes of it. The only state is the mediator handed to the base constructor, so the actions can
 * be called in any order.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Common;
using ZalmeMex.Logic.Commands.Correction;
using ZalmeMex.Logic.Queries.Correction;
using ZalmeMex.Logic.Queries.Deliveries;
using ZalmeMex.Logic.Queries.Shipping;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Api.Controllers.Documents
{
    /// <summary>
    /// Most actions use an {id:long} segment, so a non-numeric id never matches those routes and is
    /// rejected by routing rather than by the handlers.
    /// </summary>
    [Route("correction-documents")]
    public class CorrectionDocumentController : ControllerBase
    {
        /// <summary>
        /// The mediator is only forwarded to the base class; this controller keeps no field of its
        /// own.
        /// </summary>
        public CorrectionDocumentController(IMediator mediator) : base(mediator)
        {

        }

        /// <summary>
        /// The filter object is handed unchanged to the list query, and the response comes back
        /// wrapped in a ListDto.
        /// </summary>
        [HttpGet]
        public Task<ActionResult<ListDto<CorrectionDocumentDto>>> List(CorrectionDocumentFilterDto filter)
        {
            return HandleMediatorRequest(new CorrectionDocumentsQuery(filter));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> DeleteCorrection(long id)
        {
            return HandleMediatorRequest(new DeleteCorrectionDocumentCommand(id));
        }

        /// <summary>
        /// This is a PATCH on the bare id, and it only changes the mobile-device availability flag.
        /// When the available query parameter is missing, the non-nullable bool binds as false.
        /// </summary>
        [HttpPatch("{id:long}")]
        public Task<ActionResult<Unit>> SetMobileDevicesAvailableDocument(long id, [FromQuery] bool available)
        {
            return HandleMediatorRequest(new SetMobileDevicesAvailableDocumentCommand(id, available));
        }

        [HttpGet("{id:long}/could-be-edited")]
        public Task<ActionResult<bool>> CheckIfDocumentCouldBeEdited(long id)
        {
            return HandleMediatorRequest(new CheckIfDocumentCouldBeEditedQuery(id));
        }

        [HttpPatch("{id:long}/reset-errors")]
        public Task<ActionResult<Unit>> ResetErrorMessage(long id)
        {
            return HandleMediatorRequest(new ResetErrorMessageCommand(id));
        }

        /// <summary>
        /// includeRelated defaults to false when omitted, and the flag goes straight to the
        /// positions query.
        /// </summary>
        [HttpGet("{id:long}/positions")]
        public Task<ActionResult<IList<CorrectionDocumentPositionDto>>> FindCorrectionPositions(long id, [FromQuery] bool includeRelated = false)
        {
            return HandleMediatorRequest(new CorrectionDocumentPositionsQuery(id, includeRelated));
        }

        /// <summary>
        /// The value is nullable, so leaving it out sends null to SetAmountPaidCommand rather than
        /// zero.
        /// </summary>
        [HttpPatch("{id:long}/amount-paid")]
        public Task<ActionResult<Unit>> SetCorrectionDocumentAmountPaid(long id, [FromQuery] decimal? value)
        {
            return HandleMediatorRequest(new SetAmountPaidCommand(id, value));
        }

        /// <summary>
        /// Update and create share SaveCorrectionDocumentCommand. Here the command gets the id
        /// taken from the route.
        /// </summary>
        [HttpPut("{id:long}")]
        public Task<ActionResult<long>> UpdateCorrectionDocument(long id, [FromBody] CorrectionDocumentDto correctionDocumentDto)
        {
            return HandleMediatorRequest(new SaveCorrectionDocumentCommand(id, correctionDocumentDto));
        }

        /// <summary>
        /// Passing 0 as the id is the only difference from the PUT action; it tells the shared save
        /// command there is no existing document.
        /// </summary>
        [HttpPost]
        public Task<ActionResult<long>> CreateCorrection([FromBody] CorrectionDocumentDto correctionDocumentDto)
        {
            return HandleMediatorRequest(new SaveCorrectionDocumentCommand(0, correctionDocumentDto));
        }

        [HttpPatch("{id:long}/try-close")]
        public Task<ActionResult<Unit>> TryCloseCorrectionDocument(long id)
        {
            return HandleMediatorRequest(new TryCloseCorrectionDocumentCommand(id));
        }

        /// <summary>
        /// This action and the three after it each go from a correction document to its linked
        /// delivery or shipping document, or to that document's positions, with a separate query
        /// type per case.
        /// </summary>
        [HttpGet("{id:long}/delivery-document")]
        public Task<ActionResult<DeliveryDocumentDto>> FindDeliveryDocumentOfCorrectionDocument(long id)
        {
            return HandleMediatorRequest(new DeliveryDocumentOfCorrectionDocumentQuery(id));
        }
        
        [HttpGet("{id:long}/shipping-document")]
        public Task<ActionResult<ShippingDocumentDto>> FindShippingDocumentOfCorrectionDocument(long id)
        {
            return HandleMediatorRequest(new ShippingDocumentOfCorrectionDocumentQuery(id));
        }

        [HttpGet("{id:long}/delivery-document/positions")]
        public Task<ActionResult<IList<DeliveryDocumentPositionDto>>> FindDeliveryDocumentPositionsOfCorrectionDocument(long id)
        {
            return HandleMediatorRequest(new DeliveryDocumentPositionsOfCorrectionDocumentQuery(id));
        }

        [HttpGet("{id:long}/shipping-document/positions")]
        public Task<ActionResult<IList<ShippingDocumentPositionDto>>> FindShippingDocumentPositionsOfCorrectionDocument(long id)
        {
            return HandleMediatorRequest(new ShippingDocumentPositionsOfCorrectionDocumentQuery(id));
        }
    }
}
