/*
 * Maps supplier buy prices to HTTP calls in the same shape as the other price clients. Find sends
 * its filter as query parameters and returns an unpaged collection. Create returns a long from the
 * body, and Update and Delete address one price by id.
 */
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Client.Interfaces
{
    /// <summary>
    /// Refit interface for materials' buy prices from suppliers.
    /// </summary>
    public interface IMaterialSupplierPriceClient
    {
        [Get("/material-supplier-prices")]
        Task<ICollection<MaterialSupplierPriceDto>> Find(MaterialSupplierPriceFilterDto filterDto);

        [Post("/material-supplier-prices")]
        Task<long> Create([Body] MaterialSupplierPriceDto dto);

        [Put("/material-supplier-prices/{id}")]
        Task Update(long id, [Body] MaterialSupplierPriceDto dto);

        [Delete("/material-supplier-prices/{id}")]
        Task Delete(long id);
    }
}
