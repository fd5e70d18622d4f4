/*
 * Exposes attachment listing, raw content download, creation and deletion under the attachments
 * route. Each action only wraps its input in a query or command and hands it to the shared
 * mediator helper, which turns the handler's result or exception into the HTTP response.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums;
using ZalmeMex.Logic.Commands.Attachments;
using ZalmeMex.Logic.Queries.Attachments;
using ZalmeMex.ServiceInterfaces.AttachmentService;

namespace ZalmeMex.Api.Controllers
{
    [Route("attachments")]
    public class AttachmentController : ControllerBase
    {
        public AttachmentController(IMediator mediator)
            : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<ICollection<AttachmentDto>>> List([FromQuery] AttachmentTo attachmentTo, [FromQuery] string item)
        {
            return HandleMediatorRequest(new AttachmentsQuery(attachmentTo, item));
        }

        /// <summary>
        /// The long route constraint keeps a non-numeric id from matching this action.
        /// </summary>
        [HttpGet("{id:long}/content")]
        public Task<ActionResult<byte[]>> Content(long id)
        {
            return HandleMediatorRequest(new AttachmentContentQuery(id));
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody]AttachmentDto dto)
        {
            return HandleMediatorRequest(new CreateAttachmentCommand(dto));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteAttachmentCommand(id));
        }
    }

}
