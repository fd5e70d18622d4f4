/*
 * Refit client for import scripts keyed by Guid, with list, create, update and delete.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.Common.Enums.Imports;
using ZalmeMex.ServiceInterfaces.Imports;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IImportScriptClient
    {
        /// <summary>
        /// When importType is null, Refit leaves it out of the query string.
        /// </summary>
        [Get("/import-scripts")]
        Task<List<ImportScriptDto>> FindAll([Query] ImportType? importType = null);

        [Put("/import-scripts/{guid}")]
        Task Update(System.Guid guid, [Body] ImportScriptDto dto);

        /// <summary>
        /// Returns the Guid that Update and Delete place in the route.
        /// </summary>
        [Post("/import-scripts")]
        Task<System.Guid> Create([Body] ImportScriptDto dto);

        [Delete("/import-scripts/{guid}")]
        Task Delete(System.Guid guid);
    }
}
