/*
 * Refit contract for mix units: listing, CRUD, reading their logistic units, assigning a unit or
 * material, lookup by reference and moving a unit to a place. Create returns the new id from the
 * response body, and every {id} route takes the id argument.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.LogisticUnits;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MixUnitService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IMixUnitClient
    {
        [Get("/mix-units")]
        Task<IList<MixUnitDto>> List();

        [Post("/mix-units")]
        Task<long> Create([Body]MixUnitDto mixUnitDto);

        [Put("/mix-units/{id}")]
        Task Update(long id, [Body] MixUnitDto dto);

        [Get("/mix-units/{id}/logistic-unit")]
        Task<IList<LogisticUnitDto>> LogisticUnits(long id);

        [Post("/mix-units/assign-unit-or-material")]
        Task AssignUnitOrMaterial([Body] AssignToMixUnitDto assignToMixUnit);

        /// <summary>
        /// reference is neither a route placeholder nor a body, so it is sent as a query parameter.
        /// </summary>
        [Get("/mix-units/single")]
        Task<MixUnitDto> Single(string reference);

        [Get("/mix-units/{id}")]
        Task<MixUnitDto> Get(long id);

        [Delete("/mix-units/{id}")]
        Task Delete(long id);

        /// <summary>
        /// placeReference and nestedPlace travel in the query string; this PATCH sends no body.
        /// </summary>
        [Patch("/mix-units/{id}/move")]
        Task Move(long id, string placeReference, int nestedPlace);
    }
}
