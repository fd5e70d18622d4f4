/*
 * Report template management for Refit. It covers CRUD on /report-templates, marking and fetching
 * a default template, and synchronizing templates per language. Generation calls return the
 * produced report as bytes, filled from items, a sample or raw JSON.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.Common.Reports;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IReportTemplateClient
    {
        [Get("/report-templates")]
        Task<ICollection<ReportTemplateDto>> GetReportTemplates([Query] ReportTemplateFilterDto filter);

        [Put("/report-templates/{id}")]
        Task Update(long id, [Body] ReportTemplateDto dto);

        [Post("/report-templates")]
        Task<long> Create([Body] ReportTemplateDto dto);

        [Delete("/report-templates/{id}")]
        Task Delete(long id);

        /// <summary>
        /// templateId and copiesCount go into the query and the item ids go in the body. With no
        /// copiesCount given, one copy is requested.
        /// </summary>
        [Post("/report-templates/prepare")]
        Task<byte[]> PrepareGenerateReport(long templateId, [Body] ICollection<long> itemIdList, int copiesCount = 1);

        [Post("/report-templates/synchronize")]
        Task Synchronize([Body] ICollection<Language> languages);

        /// <summary>
        /// There is no body, so both the id and the def flag travel as query parameters.
        /// </summary>
        [Post("/report-templates/default")]
        Task Default(long id, bool def);

        [Get("/report-templates/default")]
        Task<ReportTemplateDto> GetDefault([Query] ReportTemplateFilterDto filter);

        [Post("/report-templates/sample")]
        Task<byte[]> Sample([Body] ReportTemplateDto reportTemplateDto, int itemsCount = 1);

        /// <summary>
        /// Serialized makes Refit encode the text as a JSON string instead of sending it raw, so
        /// the server receives a quoted JSON value.
        /// </summary>
        [Post("/report-templates/prepare-json")]
        Task<byte[]> PrepareGenerateJson(long templateId, [Body(BodySerializationMethod.Serialized)] string json, int copiesCount = 1);
    }
}
