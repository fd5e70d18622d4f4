/*
 * Refit contract for priority CRUD plus a lookup by priority value.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.PriorityService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IPriorityClient
    {
        [Get("/priorities")]
        Task<List<PriorityDto>> FindAll();

        [Put("/priorities/{id}")]
        Task Update(long id, [Body] PriorityDto dto);

        [Post("/priorities")]
        Task<long> Create([Body] PriorityDto dto);

        [Delete("/priorities/{id}")]
        Task Delete(long id);

        /// <summary>
        /// value is sent in the query string, as in /priorities/value?value=3, which is separate
        /// from any id lookup.
        /// </summary>
        [Get("/priorities/value")]
        Task<PriorityDto> GetByValue([Query] int value);
    }
}
