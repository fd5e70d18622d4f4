/*
 * Provides printer create, read, update and delete under printers by forwarding each request to
 * MediatR through HandleMediatorRequest. Creation and update use separate commands:
 * CreatePrinterCommand returns the new long id, and UpdatePrinterCommand receives the route id
 * together with the body DTO.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.Printers;
using ZalmeMex.Logic.Queries.Printers;
using ZalmeMex.ServiceInterfaces.ReportService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("printers")]
    public class PrinterController : ControllerBase
    {
        public PrinterController(IMediator mediator) : base(mediator)
        {
        }

        /// <summary>
        /// Lists every printer; the query takes no filter.
        /// </summary>
        [HttpGet]
        public Task<ActionResult<IList<PrinterDto>>> List()
        {
            return HandleMediatorRequest(new PrintersQuery());
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeletePrinterCommand(id));
        }

        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] PrinterDto dto)
        {
            return HandleMediatorRequest(new UpdatePrinterCommand(id, dto));
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] PrinterDto dto)
        {
            return HandleMediatorRequest(new CreatePrinterCommand(dto));
        }
    }
}
