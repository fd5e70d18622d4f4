/*
 * Accepts a POST to document-connections with a connection DTO in the body. It wraps the DTO in a
 * create command, hands it to HandleMediatorRequest and returns the long that the command yields.
 */
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Api.Hubs;
using ZalmeMex.Logic.Commands.DocumentConnections;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Api.Controllers.Documents
{
    [Route("document-connections")]
    public class DocumentConnectionController : ControllerBase
    {
        public DocumentConnectionController(IMediator mediator) : base(mediator)
        {
        }
        
        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] DocumentConnectionDto dto)
        {
            return HandleMediatorRequest(new CreateDocumentConnectionCommand(dto));
        }
    }
}
