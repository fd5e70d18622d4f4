/*
 * Maps recipient-specific sell prices to HTTP calls. Find puts the filter into the query string
 * and returns all matches as a plain collection. Create reads a long back from the response body,
 * and Update and Delete each target one record through the {id} route segment.
 */
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Client.Interfaces
{
    /// <summary>
    /// Refit interface for materials' sell prices agreed with recipients.
    /// </summary>
    public interface IMaterialRecipientPriceClient
    {
        [Get("/material-recipient-prices")]
        Task<ICollection<MaterialRecipientPriceDto>> Find(MaterialRecipientPriceFilterDto filterDto);

        [Post("/material-recipient-prices")]
        Task<long> Create([Body] MaterialRecipientPriceDto dto);

        [Put("/material-recipient-prices/{id}")]
        Task Update(long id, [Body] MaterialRecipientPriceDto dto);

        [Delete("/material-recipient-prices/{id}")]
        Task Delete(long id);
    }
}
