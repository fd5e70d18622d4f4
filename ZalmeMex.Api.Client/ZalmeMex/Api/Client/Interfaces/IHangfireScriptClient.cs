/*
 * Refit client that creates, reads, updates and deletes Hangfire script records by numeric id.
 * Create returns the new id that Update and Delete use.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.HangfireScripts;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IHangfireScriptClient
    {
        [Get("/hangfire-scripts")]
        Task<List<HangfireScriptDto>> FindAll();

        [Put("/hangfire-scripts/{id}")]
        Task Update(long id, [Body] HangfireScriptDto dto);

        [Post("/hangfire-scripts")]
        Task<long> Create([Body] HangfireScriptDto dto);

        [Delete("/hangfire-scripts/{id}")]
        Task Delete(long id);
    }
}
