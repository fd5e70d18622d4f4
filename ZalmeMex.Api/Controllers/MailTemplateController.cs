/*
 * Manages mail templates under mail-templates with list, create, update and delete, each passed to
 * the mediator. Create returns the new id, and update and delete answer 204.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.MailTemplates;
using ZalmeMex.Logic.Queries.MailTemplates;
using ZalmeMex.ServiceInterfaces.MailService;

namespace ZalmeMex.Api.Controllers
{
    [Route("mail-templates")]
    public class MailTemplateController : ControllerBase
    {
        public MailTemplateController(IMediator mediator)
            : base(mediator)
        {
        }

        /// <summary>
        /// includeRemoved comes from the query string and is false when absent; the query uses it
        /// to decide whether removed templates are included.
        /// </summary>
        [HttpGet]
        public Task<ActionResult<ICollection<MailTemplateDto>>> List(bool includeRemoved)
        {
            return HandleMediatorRequest(new MailTemplatesQuery(includeRemoved));
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody]MailTemplateDto dto)
        {

            return HandleMediatorRequest(new CreateMailTemplateCommand(dto));
        }

        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody]MailTemplateDto dto)
        {
            return HandleMediatorRequest(new UpdateMailTemplateCommand(id, dto));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteMailTemplateCommand(id));
        }
    }
}
