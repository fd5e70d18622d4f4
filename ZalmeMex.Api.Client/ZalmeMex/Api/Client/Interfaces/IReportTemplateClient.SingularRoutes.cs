/*
 * Declares the report template endpoints as a Refit interface. Each attribute gives the HTTP verb
 * and route, [Body] marks the argument that is serialized as the request body, and route
 * placeholders are filled from the parameters with matching names.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.Common.Reports;

namespace ZalmeMex.Api.Client.Interfaces
{
    [Headers("X-User-Culture: wms-client")]
    public interface IReportTemplateClient
    {
        [Post("/reporttemplate")]
        Task<ICollection<ReportTemplateDto>> GetReportTemplates([Body] ReportTemplateFilterDto filter);

        [Put("/reporttemplate/{id}")]
        Task Update(long id, [Body] ReportTemplateDto dto);

        [Post("/reporttemplate/new")]
        Task<long> Create([Body] ReportTemplateDto dto);

        [Delete("/reporttemplate/{id}")]
        Task Delete(long id);

        /// <summary>
        /// templateId fills the route, itemIdList goes in the body, and copiesCount, which matches
        /// no placeholder, goes in the query.
        /// </summary>
        [Post("/reporttemplate/{templateId}/generate")]
        Task<byte[]> PrepareGenerateReport(long templateId, [Body] ICollection<long> itemIdList, int copiesCount);

        [Post("/reporttemplate/synchronize")]
        Task Synchronize([Body] ICollection<Language> languages);

        [Post("/reporttemplate/{id}/default")]
        Task Default(long id, [Body] bool def);

        [Post("/reporttemplate/getdefault")]
        Task<ReportTemplateDto> GetDefault([Body] ReportTemplateFilterDto filter);
        
        /// <summary>
        /// AliasAs renames the query key, so an itemsCount of 5 is sent as items=5.
        /// </summary>
        [Post("/reporttemplate/sample")] 
        Task<byte[]> Sample([Body] ReportTemplateDto reportTemplateDto, [AliasAs("items")] int itemsCount);
        
        [Post("/reporttemplate/{templateId}/generateJson")]
        Task<byte[]> PrepareGenerateJson(long templateId, [Body] string json, int copiesCount);
    }
}
