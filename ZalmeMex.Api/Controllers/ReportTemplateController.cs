/*
 * Manages report templates under "report-templates". It covers reading, creating, updating and
 * deleting templates, a default template chosen by filter, synchronisation for a set of languages,
 * and generating report bytes. PrepareGenerateReport and PrepareGenerateJson share
 * PrepareGeneratePdfReportCommand and differ only in which of its two data arguments is filled,
 * the other being null. Sample renders from a template sent in the body rather than a stored one.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.ReportTemplates;
using ZalmeMex.Logic.Queries.ReportTemplates;
using ZalmeMex.ServiceInterfaces.Common.Reports;

namespace ZalmeMex.Api.Controllers
{
    [Route("report-templates")]
    public class ReportTemplateController : ControllerBase
    {
        public ReportTemplateController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet]
        [ProducesResponseType(200, Type = typeof(ICollection<ReportTemplateDto>))]
        public Task<ActionResult<ICollection<ReportTemplateDto>>> GetReportTemplates([FromQuery] ReportTemplateFilterDto filter)
        {
            return HandleMediatorRequest(new ReportTemplatesQuery(filter));
        }


        [HttpGet("{id:long}")]
        [ProducesResponseType(200, Type = typeof(ReportTemplateDto))]
        public Task<ActionResult<ReportTemplateDto>> GetReportTemplate(long id)
        {
            return HandleMediatorRequest(new ReportTemplateQuery(id));
        }

        [HttpPut("{id:long}")]
        [ProducesResponseType(401)]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] ReportTemplateDto dto)
        {
            // The route id overwrites any Id in the body, so the URL decides which template the
            // command updates.
            dto.Id = id;
            return HandleMediatorRequest(new UpdateReportTemplateCommand(dto));
        }

        [HttpPost]
        [ProducesResponseType(204)]
        [ProducesResponseType(400)]
        public Task<ActionResult<long>> Create([FromBody] ReportTemplateDto dto)
        {
            return HandleMediatorRequest(new CreateReportTemplateCommand(dto));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteReportTemplateCommand(id));
        }


        /// <summary>
        /// templateId and copiesCount come from the query string, and copiesCount is 1 when
        /// omitted. The body lists item ids, and the JSON argument is null.
        /// </summary>
        [HttpPost("prepare")]
        public Task<ActionResult<byte[]>> PrepareGenerateReport(long templateId, [FromBody] ICollection<long> itemIdList, int copiesCount = 1)
        {
            return HandleMediatorRequest(new PrepareGeneratePdfReportCommand(templateId, itemIdList, null, copiesCount));
        }

        [HttpPost("synchronize")]
        public Task<ActionResult<Unit>> Synchronize([FromBody] ICollection<Common.Enums.Language> languages)
        {
            return HandleMediatorRequest(new SynchronizeReportTemplatesCommand(languages));
        }

        /// <summary>
        /// SetDefault and GetDefault share the "default" route and are told apart by HTTP verb.
        /// Here id and def are read from the query string.
        /// </summary>
        [Route("default")]
        [HttpPost]
        public Task<ActionResult<Unit>> SetDefault(long id, bool def)
        {
            return HandleMediatorRequest(new DefaultReportTemplateCommand(id, def));
        }

        [Route("default")]
        [HttpGet]
        [ProducesResponseType(200, Type = typeof(ReportTemplateDto))]
        public Task<ActionResult<ReportTemplateDto>> GetDefault([FromQuery] ReportTemplateFilterDto filter)
        {
            return HandleMediatorRequest(new DefaultReportTemplateQuery(filter));
        }

        /// <summary>
        /// itemsCount is 1 when the query string leaves it out.
        /// </summary>
        [HttpPost("sample")]
        public Task<ActionResult<byte[]>> Sample([FromBody] ReportTemplateDto reportTemplateDto, int itemsCount = 1)
        {
            return HandleMediatorRequest(new GenerateSampleReportCommand(reportTemplateDto, itemsCount));
        }

        [HttpPost("prepare-json")]
        public Task<ActionResult<byte[]>> PrepareGenerateJson(long templateId, [FromBody] string json, int copiesCount = 1)
        {
            // Mirrors PrepareGenerateReport, except the body is a raw JSON string and the item id
            // list is null.
            return HandleMediatorRequest(new PrepareGeneratePdfReportCommand(templateId, null, json, copiesCount));
        }
    }
}
