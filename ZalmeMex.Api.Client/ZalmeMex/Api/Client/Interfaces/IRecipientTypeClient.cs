/*
 * Refit contract for recipient types: GET listing with the filter flattened by [Query] into the
 * query string, get by id, create returning the new id, update and delete.
 */
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.RecipientService;


namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IRecipientTypeClient
    {
        [Get("/recipient-types")]
        Task<ListDto<RecipientTypeDto>> List(
            [Query] RecipientTypeFilterDto filter);

        [Get("/recipient-types/{id}")]
        Task<RecipientTypeDto> Get(long id);

        [Post("/recipient-types")]
        Task<long> Create([Body] RecipientTypeDto dto);

        [Put("/recipient-types/{id}")]
        Task Update(long id, [Body] RecipientTypeDto dto);

        [Delete("/recipient-types/{id}")]
        Task Delete(long id);
    }
}
