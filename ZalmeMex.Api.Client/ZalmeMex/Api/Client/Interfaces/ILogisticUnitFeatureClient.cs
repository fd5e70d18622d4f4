/*
 * Refit client for logistic unit features with an unfiltered list plus create, update and delete.
 * Create returns the id that the other two take in the route.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface ILogisticUnitFeatureClient
    {
        [Get("/logistic-unit-features")]
        Task<ICollection<LogisticUnitFeatureDto>> List();

        [Post("/logistic-unit-features")]
        Task<long> Create([Body] LogisticUnitFeatureDto dto);

        [Put("/logistic-unit-features/{id}")]
        Task Update(long id, [Body] LogisticUnitFeatureDto dto);

        [Delete("/logistic-unit-features/{id}")]
        Task Delete(long id);
    }
}
