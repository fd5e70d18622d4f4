/*
 * Refit contract for CRM entries: list them by a filter, create one and get back its new id, or
 * delete one by id.
 */
using Refit;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CrmService;

namespace ZalmeMex.Api.Client.Interfaces
{
    /// <summary>
    /// Refit interface for CRM entries kept on recipients.
    /// </summary>
    public interface ICrmClient
    {
        /// <summary>
        /// The filter has no attribute, so Refit sends each of its members as a query-string value.
        /// </summary>
        [Get("/crm-entries")]
        Task<ListDto<CrmEntryDto>> FindAll(CrmEntryFilterDto filter);

        [Post("/crm-entries")]
        Task<long> Create([Body] CrmEntryDto dto);

        [Delete("/crm-entries/{id}")]
        Task Delete(long id);
    }
}
