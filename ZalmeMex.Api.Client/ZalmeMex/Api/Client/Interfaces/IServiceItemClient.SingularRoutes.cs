/*
 * Declares Refit calls for service items; FindAll sends its filter on a GET with no [Body], so
 * Refit turns the filter's properties into query parameters, while ListPost posts the same filter
 * type to /list.
 */
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.ServiceItemService;

namespace ZalmeMex.Api.Client.Interfaces
{
    [Headers("X-User-Culture: wms-client")]
    public interface IServiceItemClient
    {
        [Get("/service-item")]
        Task<ListDto<ServiceItemDto>> FindAll(ServiceItemFilterDto filter);

        [Put("/service-item/{id}")]
        Task Update(long id, [Body] ServiceItemDto dto);
        
        [Post("/service-item")]
        Task<long> Create([Body] ServiceItemDto dto);

        [Delete("/service-item/{id}")]
        Task Delete(long id);

        [Post("/service-item/list")]
        Task<ListDto<ServiceItemDto>> ListPost(ServiceItemFilterDto filter);
    }
}
