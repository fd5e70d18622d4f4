/*
 * Maps purchase-document HTTP requests onto MediatR commands and queries: create, update, delete,
 * filtered listing, positions of one document, setting the amount paid and fetching a correction.
 * Each action only builds a request object and hands it to the inherited HandleMediatorRequest or
 * HandleMediatorRequestIgnoreResult.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.Purchase;
using ZalmeMex.Logic.Queries.Purchase;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.PurchaseService;

namespace ZalmeMex.Api.Controllers.Documents
{
    [Route ("purchase-documents")]
    public class PurchaseDocumentController : ControllerBase
    {
        public PurchaseDocumentController (IMediator mediator) : base (mediator)
        { }

        /// <summary>
        /// Create and Update share SavePurchaseDocumentCommand and differ only in the id. Create
        /// passes 0 and returns the long the command yields, while Update passes the id from the
        /// route.
        /// </summary>
        [HttpPost]
        public Task<ActionResult<long>> Create ([FromBody] PurchaseDocumentDto dto)
        {
            return HandleMediatorRequest (new SavePurchaseDocumentCommand (0, dto));
        }

        /// <summary>
        /// Because this goes through HandleMediatorRequestIgnoreResult, the response carries no
        /// value, whatever the save command yields.
        /// </summary>
        [HttpPut ("{id:long}")]
        public Task<ActionResult> Update (long id, [FromBody] PurchaseDocumentDto dto)
        {
            return HandleMediatorRequestIgnoreResult (new SavePurchaseDocumentCommand (id, dto));
        }

        [HttpDelete ("{id:long}")]
        public Task<ActionResult<Unit>> Delete (long id)
        {
            return HandleMediatorRequest (new DeletePurchaseDocumentCommand (id));
        }

        [HttpGet]
        public Task<ActionResult<ListDto<PurchaseDocumentDto>>> List ([FromQuery] PurchaseDocumentFilterDto dto)
        {
            return HandleMediatorRequest (new PurchaseDocumentsQuery (dto));
        }

        [HttpGet ("{id:long}/positions")]
        public Task<ActionResult<IList<PurchaseDocumentPositionDto>>> Positions (long id, PurchaseDocumentPositionFilterDto filter)
        {
            return HandleMediatorRequest (new PurchaseDocumentPositionsQuery (id, filter));
        }

        /// <summary>
        /// value comes from the query string and is nullable, so a request without it passes null
        /// to the command.
        /// </summary>
        [HttpPatch ("{id:long}/amount-paid")]
        public Task<ActionResult<Unit>> SetAmountPaid (long id, [FromQuery] decimal? value)
        {
            return HandleMediatorRequest (new SetPurchaseDocumentAmountPaidCommand (id, value));
        }

        /// <summary>
        /// The leading slash makes this template absolute, so the purchase-documents prefix is not
        /// applied. The action answers at /purchase-document/5/correction, not
        /// /purchase-documents/5/correction. The id segment has no :long constraint, so conversion
        /// is left to model binding.
        /// </summary>
        [HttpGet ("/purchase-document/{id}/correction")]
        public Task<ActionResult<PurchaseDocumentDto>> Correction (long id)
        {
            return HandleMediatorRequest (new PurchaseDocumentCorrectionQuery (id));
        }

    }
}
