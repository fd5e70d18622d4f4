/*
 * Fronts a print spooler under print-spooler. GET returns one PrintSpoolerItem for a printer id
 * taken from the query string, and DELETE removes an entry. Three POST actions queue a template,
 * an object or a document, and each returns a string from its command.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.PrintSpooler;
using ZalmeMex.Logic.Queries.PrintSpooler;
using ZalmeMex.ServiceInterfaces.PrintSpooler;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("print-spooler")]
    public class PrintSpoolerController : ControllerBase
    {
        public PrintSpoolerController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<PrintSpoolerItem>> Get(long printerId)
        {
            return HandleMediatorRequest(new PrintSpoolerQuery(printerId));
        }

        /// <summary>
        /// Unlike the other deletes in these catalogs, the id is an unconstrained string, so any
        /// single path segment matches.
        /// </summary>
        [HttpDelete("{id}")]
        public Task<ActionResult<Unit>> Delete(string id)
        {
            return HandleMediatorRequest(new PrintSpoolerRemoveCommand(id));
        }

        [HttpPost("template")]
        public Task<ActionResult<string>> AddTemplate([FromBody] PrintAddTemplate document)
        {
            return HandleMediatorRequest(new PrintSpoolerAddTemplateCommand(document));
        }

        [HttpPost("object")]
        public Task<ActionResult<string>> AddObject([FromBody] PrintAddObject document)
        {
            return HandleMediatorRequest(new PrintSpoolerAddObjectCommand(document));
        }

        [HttpPost("document")]
        public Task<ActionResult<string>> AddDocument([FromBody] PrintAddDocument document)
        {
            return HandleMediatorRequest(new PrintSpoolerAddDocumentCommand(document));
        }
    }
}
