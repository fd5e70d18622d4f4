/*
 * Resource CRUD over Refit on /resources. List narrows the results by a ResourceTo value and an
 * item text, and Create returns the new id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.ResourceService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IResourceClient
    {
        /// <summary>
        /// Both arguments become query parameters, and a null item adds none.
        /// </summary>
        [Get("/resources")]
        Task<ICollection<ResourceDto>> List([Query]ResourceTo resourceTo, [Query] string item);

        [Put("/resources/{id}")]
        Task Update(long id, [Body] ResourceDto dto);

        [Post("/resources")]
        Task<long> Create([Body] ResourceDto dto);

        [Delete("/resources/{id}")]
        Task Delete(long id);
    }
}
