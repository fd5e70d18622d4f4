/*
 * Serves the supplier catalog under suppliers. Besides create, read, update and delete, it offers
 * import, synchronization from recipients, and a GUS lookup by tax number. Each action builds one
 * query or command for the base class's HandleMediatorRequest and keeps no state between calls, so
 * it mirrors RecipientController action for action.
 */
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.Suppliers;
using ZalmeMex.Logic.Queries.Suppliers;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    /// <summary>
    /// The {id:long} routes match only integer segments, so the literal gus segment reaches
    /// GetFromGus and never Get.
    /// </summary>
    [Route("suppliers")]
    public class SupplierController : ControllerBase
    {
        public SupplierController(IMediator mediator) : base(mediator)
        {
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] SupplierDto dto)
        {
            return HandleMediatorRequest<long>(new CreateSupplierCommand(dto));
        }

        [HttpPost("import")]
        public Task<ActionResult<long>> Import([FromBody] ImportSupplierRecipientDto dto)
        {
            return HandleMediatorRequest<long>(new ImportSupplierCommand(dto));
        }
        
        [HttpPost("synchronize-from-recipients")]
        public Task<ActionResult<Unit>> SynchronizeFromRecipients()
        {
            // Takes no input at all; the work is done by the DownloadFromRecipientsCommand
            // handler.
            return HandleMediatorRequest<Unit>(new DownloadFromRecipientsCommand());
        }

        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] SupplierDto dto)
        {
            return HandleMediatorRequest<Unit>(new UpdateSupplierCommand(id, dto));
        }

        [HttpGet]
        public Task<ActionResult<SupplierListDto>> Find([FromQuery]SupplierFilterDto filterDto)
        {
            // The list comes back as SupplierListDto rather than the generic ListDto used by the
            // other catalogs.
            return HandleMediatorRequest<SupplierListDto>(new SuppliersQuery(filterDto));
        }

        /// <summary>
        /// A new supplier filled from the GUS registry; 404 when the registry holds no such tax number.
        /// </summary>
        [HttpGet("gus")]
        public async Task<ActionResult<SupplierDto>> GetFromGus([FromQuery] string taxNumber)
        {
            var result = await HandleMediatorRequest<SupplierDto>(new SupplierFromGusQuery(taxNumber));
            // Result holds any action result the helper set and Value holds the supplier. 404 is
            // returned only when both are null; errors and found suppliers pass through as the
            // helper produced them.
            return result.Result == null && result.Value == null ? NotFound() : result;
        }

        [HttpGet("{id:long}")]
        public Task<ActionResult<SupplierDto>> Get(long id)
        {
            return HandleMediatorRequest<SupplierDto>(new SupplierQuery(id));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            // Delete answers with Unit from the command, keeping the ActionResult so the helper's
            // status reaches the client.
            return HandleMediatorRequest<Unit>(new DeleteSupplierCommand(id));
        }
    }
}
