/*
 * Region CRUD over Refit. FindAll puts the filter's properties into the query string and returns a
 * ListDto. Create returns the new id, and Update and Delete take the id in the path.
 */
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IRegionClient
    {
        [Get("/regions")]
        Task<ListDto<RegionDto>> FindAll([Query] RegionFilterDto filter);

        [Put("/regions/{id}")]
        Task Update(long id, [Body] RegionDto dto);

        [Post("/regions")]
        Task<long> Create([Body] RegionDto dto);

        [Delete("/regions/{id}")]
        Task Delete(long id);
    }
}
