/*
 * Refit client for document number definitions and their settings, with the setting routes nested
 * under a document number id. Create and SaveSetting both POST a body and read a long from the
 * response.
 */
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IDocumentNumberClient
    {
        #region SETTINGS
        [Post("/document-numbers/{id}/settings")]
        Task<long> SaveSetting(long id, [Body] DocumentNumberSettingDto dto);

        [Get("/document-numbers/{id}/settings")]
        Task<DocumentNumberSettingDto> GetSetting(long id);
        #endregion SETTINGS

        #region DOCUMENT NUMBER
        [Get("/document-numbers/patterns")]
        Task<ICollection<PatternDto>> GetPatterns();

        [Get("/document-numbers")]
        Task<ICollection<DocumentNumberDto>> List(DocumentNumberFilterDto filter);

        [Get("/document-numbers/{id}")]
        Task<DocumentNumberDto> Get(long id);

        [Delete("/document-numbers/{id}")]
        Task Delete(long id);

        /// <summary>
        /// This POST carries no body, only the id in the route, and the response body is read as a
        /// string.
        /// </summary>
        [Post("/document-numbers/{id}/update-value")]
        Task<string> UpdateValue(long id);

        [Post("/document-numbers")]
        Task<long> Create([Body] DocumentNumberDto dto);

        [Put("/document-numbers/{id}")]
        Task Update(long id, [Body] DocumentNumberDto dto);
        #endregion DOCUMENT NUMBER
    }
}
