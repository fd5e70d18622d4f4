/*
 * Refit client for material groups with an unfiltered list plus create, update and delete. Create
 * returns the id that the other two take in the route.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IMaterialGroupClient
    {
        [Get("/material-groups")]
        Task<IList<MaterialGroupDto>> List();

        [Post("/material-groups")]
        Task<long> Create([Body] MaterialGroupDto materialGroupDto);

        [Put("/material-groups/{id}")]
        Task Update(long id, [Body] MaterialGroupDto materialGroupDto);

        [Delete("/material-groups/{id}")]
        Task Delete(long id);
    }
}
