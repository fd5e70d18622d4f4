/*
 * Maps sell-price lookups and edits to HTTP calls. Find sends the filter's properties as query
 * parameters and returns every match in one collection, with no ListDto wrapper. Create returns a
 * long, and Update and Delete each address one price by id.
 */
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Client.Interfaces
{
    /// <summary>
    /// Refit interface for sell prices of materials by price group.
    /// </summary>
    public interface IMaterialPriceClient
    {
        [Get("/material-prices")]
        Task<ICollection<MaterialPriceDto>> Find(MaterialPriceFilterDto filterDto);

        [Post("/material-prices")]
        Task<long> Create([Body] MaterialPriceDto dto);

        [Put("/material-prices/{id}")]
        Task Update(long id, [Body] MaterialPriceDto dto);

        [Delete("/material-prices/{id}")]
        Task Delete(long id);
    }
}
