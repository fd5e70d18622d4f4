/*
 * Refit client for material features with an unfiltered list plus create, update and delete.
 * Create returns the numeric id that Update and Delete place in the route.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IMaterialFeatureClient
    {
        [Get("/material-features")]
        Task<ICollection<MaterialFeatureDto>> FindAll();
        
        [Post("/material-features")]
        Task<long> Create([Body] MaterialFeatureDto dto);
        
        [Put("/material-features/{id}")]
        Task Update(long id, [Body] MaterialFeatureDto dto);
        
        [Delete("/material-features/{id}")]
        Task Delete(long id);
    }
}
