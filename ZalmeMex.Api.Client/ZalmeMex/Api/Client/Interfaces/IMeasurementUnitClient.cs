/*
 * Refit contract for measurement-unit CRUD and the default unit; Refit builds the implementation,
 * binds id into the {id} route segment and sends [Body] DTOs as the request body.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IMeasurementUnitClient
    {
        [Get("/measurement-units/default")]
        Task<MeasurementUnitDto> GetDefault();

        /// <summary>
        /// The filter has no [Body], so Refit flattens it into query parameters.
        /// </summary>
        [Get("/measurement-units")]
        Task<ICollection<MeasurementUnitDto>> FindAll(MeasurementUnitFilterDto filter);

        [Put("/measurement-units/{id}")]
        Task Update(long id, [Body] MeasurementUnitDto dto);

        [Post("/measurement-units")]
        Task<long> Create([Body] MeasurementUnitDto dto);

        [Delete("/measurement-units/{id}")]
        Task Delete(long id);
    }
}
