/*
 * Refit contract for project CRUD; FindAll flattens the filter into query parameters and Create
 * returns the new id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IProjectClient
    {
        [Get("/projects")]
        Task<List<ProjectDto>> FindAll(ProjectFilterDto filter);

        [Put("/projects/{id}")]
        Task Update(long id, [Body] ProjectDto dto);

        [Post("/projects")]
        Task<long> Create([Body] ProjectDto dto);

        [Delete("/projects/{id}")]
        Task Delete(long id);
    }
}
