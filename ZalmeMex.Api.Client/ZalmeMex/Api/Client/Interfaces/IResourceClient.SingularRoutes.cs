/*
 * Describes the resource endpoints for Refit; List puts both its enum and its string argument into
 * the path, while Update and Create send the DTO as the body.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.ResourceService;

namespace ZalmeMex.Api.Client.Interfaces
{
    [Headers("X-User-Culture: wms-client")]
    public interface IResourceClient
    {
        [Get("/resource/{resourceTo}/{item}")]
        Task<ICollection<ResourceDto>> List(ResourceTo resourceTo, string item);

        [Put("/resource/{id}")]
        Task Update(long id, [Body] ResourceDto dto);

        [Post("/resource")]
        Task<long> Create([Body] ResourceDto dto);

        [Delete("/resource/{id}")]
        Task Delete(long id);
    }
}
