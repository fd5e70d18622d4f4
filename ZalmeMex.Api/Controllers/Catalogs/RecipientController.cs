/*
 * Exposes the recipients catalog under the recipients route. Each action wraps its route, query or
 * body values in one query or command object and passes it to the base class's
 * HandleMediatorRequest, which returns the typed ActionResult. The controller keeps no state of
 * its own beyond the mediator given to the base constructor, so its endpoints are independent and
 * can be called in any order. Besides create, read, update and delete, it covers a GUS lookup by
 * tax number, import, synchronization from suppliers, and a recipient's invoices and shipping
 * addresses.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.Recipients;
using ZalmeMex.Logic.Queries.Recipients;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    /// <summary>
    /// Every route below is relative to this prefix. The {id:long} segments match only values that
    /// parse as a 64-bit integer, so recipients/gus reaches GetFromGus and never Get.
    /// </summary>
    [Route("recipients")]
    public class RecipientController : ControllerBase
    {
        public RecipientController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<ListDto<RecipientDto>>> FindAll([FromQuery] RecipientFilterDto filter)
        {
            return HandleMediatorRequest<ListDto<RecipientDto>>(new RecipientsQuery(filter));
        }

        [HttpGet("{id:long}")]
        public Task<ActionResult<RecipientDto>> Get(long id)
        {
            return HandleMediatorRequest<RecipientDto>(new RecipientQuery(id));
        }

        /// <summary>
        /// A new recipient filled from the GUS registry; 404 when the registry holds no such tax number.
        /// </summary>
        [HttpGet("gus")]
        public async Task<ActionResult<RecipientDto>> GetFromGus([FromQuery] string taxNumber)
        {
            var result = await HandleMediatorRequest<RecipientDto>(new RecipientFromGusQuery(taxNumber));
            // Both checks are needed because Result holds any action result the helper set, such
            // as an error, while Value holds the recipient. Only when the helper produced neither
            // does the endpoint answer 404; otherwise the helper's result passes through
            // unchanged.
            return result.Result == null && result.Value == null ? NotFound() : result;
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] RecipientDto dto)
        {
            return HandleMediatorRequest<long>(new CreateRecipientCommand(dto));
        }

        [HttpPost("import")]
        public Task<ActionResult<long>> Import([FromBody] ImportSupplierRecipientDto dto)
        {
            // Uses the same DTO type as SupplierController.Import but sends a recipient-specific
            // command, whose long answer becomes the response.
            return HandleMediatorRequest<long>(new ImportRecipientCommand(dto));
        }

        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] RecipientDto dto)
        {
            return HandleMediatorRequest<Unit>(new UpdateRecipientCommand(id, dto));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest<Unit>(new DeleteRecipientCommand(id));
        }

        [HttpGet("{id:long}/invoices")]
        public Task<ActionResult<IList<InvoiceDto>>> Invoices(long id)
        {
            return HandleMediatorRequest<IList<InvoiceDto>>(new RecipientInvoicesQuery(id));
        }
        
        [HttpPost("synchronize-from-suppliers")]
        public Task<ActionResult<Unit>> SynchronizeFromSuppliers()
        {
            // Takes no route, query or body values, so all of its work lies in the handler of
            // DownloadFromSuppliersCommand.
            return HandleMediatorRequest<Unit>(new DownloadFromSuppliersCommand());
        }

        /// <summary>
        /// Zwraca adresy wysyłki przypisane do odbiorcy.
        /// </summary>
        /// <param name="id">
        /// Identyfikator odbiorcy
        /// </param>
        [HttpGet("{id:long}/shipping-addresses")]
        public Task<ActionResult<ICollection<ServiceInterfaces.Common.ShippingAddressDto>>> ShippingAddresses(long id)
        {
            return HandleMediatorRequest<ICollection<ServiceInterfaces.Common.ShippingAddressDto>>(
                new RecipientShippingAddressesQuery(id));
        }

        /// <summary>
        /// Aktualizuje adresy wysyłki przypisane do odbiorcy.
        /// </summary>
        /// <param name="id">
        /// Identyfikator odbiorcy
        /// </param>
        /// <param name="addresses">
        /// Lista adresów wysyłki
        /// </param>
        [HttpPut("{id:long}/shipping-addresses")]
        public Task<ActionResult<Unit>> UpdateShippingAddresses(long id,
            [FromBody] ICollection<ServiceInterfaces.Common.ShippingAddressDto> addresses)
        {
            // The whole collection arrives in one body and is sent together with the route's
            // recipient id as a single command.
            return HandleMediatorRequest<Unit>(new UpdateRecipientShippingAddressesCommand(id, addresses));
        }

        /// <summary>
        /// Dodaje adres wysyłki do adresów przypisanych do odbiorcy.
        /// </summary>
        /// <param name="id">
        /// Identyfikator odbiorcy
        /// </param>
        /// <param name="shippingAddressId">
        /// Indentyfikator adresu wysyłki
        /// </param>
        [HttpPut("{id:long}/add-shipping-address")]
        public Task<ActionResult<Unit>> AddShippingAddress(long id, [FromBody] long shippingAddressId)
        {
            // The address id is read from the body as a bare JSON number, for example a body of
            // just 42, not as an object with a property.
            return HandleMediatorRequest<Unit>(new AddShippingAddressToRecipientCommand(id, shippingAddressId));
        }
    }
}
