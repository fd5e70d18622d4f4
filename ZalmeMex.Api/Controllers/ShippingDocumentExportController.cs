/*
 * Exposes shipping document exports under the shipping-document-exports route. Each action wraps
 * route or body values in a query or command and hands it to HandleMediatorRequest from the base
 * controller, whose result it returns. The controller keeps no state; the mediator is only passed
 * to the base class.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.ShippingDocumentExports;
using ZalmeMex.Logic.Queries.ShippingDocumentExports;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ActionResult = Microsoft.AspNetCore.Mvc.ActionResult;

namespace ZalmeMex.Api.Controllers
{
    [Route("shipping-document-exports")]
    public class ShippingDocumentExportController : ControllerBase
    {
        public ShippingDocumentExportController(IMediator mediator)
            : base(mediator)
        {
        }

        [HttpGet("shipping-documents/{id:long}")]
        public Task<ActionResult<ICollection<ShippingDocumentDto>>> ShippingDocuments(long id) =>
            HandleMediatorRequest<ICollection<ShippingDocumentDto>>(new ShippingDocumentsOfExportQuery(id));

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] ShippingDocumentExportDto shippingDocumentExportDto) =>
            HandleMediatorRequest<long>(new CreateShippingDocumentExportCommand(shippingDocumentExportDto));

        /// <summary>
        /// This PUT template has no id segment, so id must be bound from another request value,
        /// such as the query string.
        /// </summary>
        [HttpPut]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] ShippingDocumentExportDto shippingDocumentExportDto) =>
            HandleMediatorRequest<Unit>(new UpdateShippingDocumentExportCommand(id, shippingDocumentExportDto));
    }
}
