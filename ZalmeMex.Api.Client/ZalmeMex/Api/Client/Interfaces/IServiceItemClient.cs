/*
 * Service item CRUD over Refit. Listing returns a ListDto and Create returns the new id.
 */
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.ServiceItemService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IServiceItemClient
    {
        /// <summary>
        /// There is no [Body], so Refit turns the filter's properties into query parameters.
        /// </summary>
        [Get("/service-items")]
        Task<ListDto<ServiceItemDto>> FindAll(ServiceItemFilterDto filter);

        [Put("/service-items/{id}")]
        Task Update(long id, [Body] ServiceItemDto dto);

        [Post("/service-items")]
        Task<long> Create([Body] ServiceItemDto dto);

        [Delete("/service-items/{id}")]
        Task Delete(long id);

        /// <summary>
        /// Same filter as FindAll, but it travels in a JSON POST body instead of the URL.
        /// </summary>
        [Post("/service-items/list")]
        Task<ListDto<ServiceItemDto>> ListPost([Body] ServiceItemFilterDto filter);
    }
}
