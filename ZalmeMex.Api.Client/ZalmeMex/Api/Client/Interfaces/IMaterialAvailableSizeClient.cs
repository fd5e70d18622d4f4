/*
 * Refit client for material available sizes, with a filtered find plus create, update and delete
 * by numeric id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IMaterialAvailableSizeClient
    {
        /// <summary>
        /// The filter has no attribute on this GET, so Refit flattens it into query parameters.
        /// </summary>
        [Get("/material-available-sizes")]
        Task<ICollection<MaterialAvailableSizeDto>> Find(MaterialAvailableSizeFilterDto filterDto);

        [Post("/material-available-sizes")]
        Task<long> Create([Body] MaterialAvailableSizeDto dto);

        [Put("/material-available-sizes/{id}")]
        Task Update(long id, [Body] MaterialAvailableSizeDto dto);

        [Delete("/material-available-sizes/{id}")]
        Task Delete(long id);
    }
}
