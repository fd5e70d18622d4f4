/*
 * Manages document numbers: creating, reading, updating and deleting them, a per-number setting,
 * the available patterns, and a value update. As in the other controllers, each action packs its
 * route id and body into one query or command and returns the task from HandleMediatorRequest
 * unchanged. Nothing is kept between requests.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.DocumentNumbers;
using ZalmeMex.Logic.Queries.DocumentNumbers;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Api.Controllers.Documents
{
    [Route("document-numbers")]
    public class DocumentNumberController : ControllerBase
    {
        public DocumentNumberController(IMediator mediator) : base(mediator)
        {
        }
        
        /// <summary>
        /// POST and GET on this settings route differ only by verb. The route id names the document
        /// number and the body carries the setting.
        /// </summary>
        [HttpPost("{id:long}/settings")]
        public Task<ActionResult<long>> SaveSetting(long id, [FromBody] DocumentNumberSettingDto dto)
        {
            return HandleMediatorRequest(new SaveDocumentNumberSettingCommand(id, dto));
        }

        [HttpGet("{id:long}/settings")]
        public Task<ActionResult<DocumentNumberSettingDto>> GetSetting(long id)
        {
            return HandleMediatorRequest(new DocumentNumberSettingQuery(id));
        }
        
        [HttpGet("patterns")]
        public Task<ActionResult<IEnumerable<PatternDto>>> GetPatterns()
        {
            return HandleMediatorRequest(new PatternsQuery());
        }

        /// <summary>
        /// The filter has no [FromQuery] attribute, so its binding source follows the framework's
        /// defaults for complex parameters rather than being set here.
        /// </summary>
        [HttpGet]
        public Task<ActionResult<ICollection<DocumentNumberDto>>> List(DocumentNumberFilterDto filter)
        {
            return HandleMediatorRequest(new DocumentNumbersQuery(filter));
        }

        [HttpGet("{id:long}")]
        public Task<ActionResult<DocumentNumberDto>> Get(long id)
        {
            return HandleMediatorRequest(new DocumentNumberQuery(id));
        }
        
        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteDocumentNumberCommand(id));
        }
        
        /// <summary>
        /// A POST with no body that answers with a string from the command, not the Unit that the
        /// other updates here return.
        /// </summary>
        [HttpPost("{id:long}/update-value")]
        public Task<ActionResult<string>> UpdateValue(long id)
        {
            return HandleMediatorRequest(new UpdateDocumentNumberValueCommand(id));
        }
        
        /// <summary>
        /// Responds with the long produced by the create command.
        /// </summary>
        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] DocumentNumberDto dto)
        {
            return HandleMediatorRequest(new CreateDocumentNumberCommand(dto));
        }

        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] DocumentNumberDto dto)
        {
            return HandleMediatorRequest(new UpdateDocumentNumberCommand(id, dto));
        }
    }
}
