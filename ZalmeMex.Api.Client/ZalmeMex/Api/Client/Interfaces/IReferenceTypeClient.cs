/*
 * Refit turns each method into an HTTP call on /reference-types. List reads all records, Create
 * posts one and returns its new id, and Update and Delete name the record by its id in the path.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IReferenceTypeClient
    {
        [Get("/reference-types")]
        Task<IList<ReferenceTypeDto>> List();

        [Post("/reference-types")]
        Task<long> Create([Body] ReferenceTypeDto referenceTypeDto);

        [Put("/reference-types/{id}")]
        Task Update(long id, [Body] ReferenceTypeDto referenceTypeDto);

        [Delete("/reference-types/{id}")]
        Task Delete(long id);
    }
}
