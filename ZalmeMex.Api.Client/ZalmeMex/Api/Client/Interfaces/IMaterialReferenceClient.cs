/*
 * Refit client for material references, shaped like the recipient and supplier reference clients.
 * It offers a filtered find, a create that returns an id, and update and delete by that id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IMaterialReferenceClient
    {
        [Get("/material-references")]
        Task<ICollection<MaterialReferenceDto>> Find(MaterialReferenceFilterDto filterDto);

        [Post("/material-references")]
        Task<long> Create([Body] MaterialReferenceDto dto);

        [Put("/material-references/{id}")]
        Task Update(long id, [Body] MaterialReferenceDto dto);

        [Delete("/material-references/{id}")]
        Task Delete(long id);
    }
}
