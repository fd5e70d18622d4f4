/*
 * Refit contract for recipient statuses: GET listing with the filter flattened by [Query] into the
 * query string, get by id, create returning the new id, update and delete.
 */
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.RecipientService;


namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IRecipientStatusClient
    {
        [Get("/recipient-statuses")]
        Task<ListDto<RecipientStatusDto>> List(
            [Query] RecipientStatusFilterDto filter);

        [Get("/recipient-statuses/{id}")]
        Task<RecipientStatusDto> Get(long id);

        [Post("/recipient-statuses")]
        Task<long> Create([Body] RecipientStatusDto dto);

        [Put("/recipient-statuses/{id}")]
        Task Update(long id, [Body] RecipientStatusDto dto);

        [Delete("/recipient-statuses/{id}")]
        Task Delete(long id);
    }
}
