/*
 * Refit contract for material settings per place, read and written from either side, by material
 * id or by place id, plus a bulk import. The save calls send the id as a query parameter and the
 * collection as the JSON body.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.TopologyService;


namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IPlaceMaterialPropertiesClient
    {
        [Get("/place-material-properties/material")]
        Task<IList<PlaceMaterialPropertyDto>> ListMaterial(long materialId);

        /// <summary>
        /// Pairs with ListMaterial on the same route: the GET reads and this POST writes the items
        /// for one material.
        /// </summary>
        [Post("/place-material-properties/material")]
        Task SaveMaterial(long materialId, [Body] ICollection<PlaceMaterialPropertyDto> items);

        /// <summary>
        /// Place-side counterpart of SaveMaterial, pairing with ListPlace on the same route.
        /// </summary>
        [Post("/place-material-properties/place")]
        Task SavePlace(long placeId, [Body] ICollection<PlaceMaterialPropertyDto> items);

        /// <summary>
        /// Returns a string read from the response body, not an id.
        /// </summary>
        [Post("/place-material-properties/import")]
        Task<string> Import([Body] ImportPlaceMaterialPropertyDto dto);

        /// <summary>
        /// Return material properties settings of place.
        /// </summary>
        [Get("/place-material-properties/place")]
        Task<IList<PlaceMaterialPropertyDto>> ListPlace(long placeId);

        /// <summary>
        /// materialId goes in the query and the whole collection in the body.
        /// </summary>
        [Post("/place-material-properties")]
        Task Save(long materialId, [Body] ICollection<PlaceMaterialPropertyDto> items);
    }
}
