/*
 * Refit contract for warehouse places: suggesting places for material delivery or for a logistic
 * unit, importing places and their picking order, listing, single lookup, and managing per-place
 * properties. Scalar arguments that are neither route placeholders nor bodies go into the query
 * string.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.LogisticUnits;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.TopologyService;


namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IPlaceClient
    {
        /// <summary>
        /// materialId, warehouseId, strategy and suggestionLimit are all query parameters; omitting
        /// suggestionLimit sends 1.
        /// </summary>
        [Get("/places/delivery-suggested")]
        Task<ICollection<PlaceDto>> DeliverySuggested(
            long materialId,
            long? warehouseId,
            DeliveryPlaceSuggestStrategy strategy,
            int suggestionLimit = 1);

        /// <summary>
        /// Same shape as DeliverySuggested but keyed by the source logistic unit; suggestionLimit
        /// again sends 1 when omitted.
        /// </summary>
        [Get("/places/logistic-unit-suggested")]
        Task<ICollection<PlaceDto>> LogisticUnitSuggested(
            long sourceLogisticUnitId,
            LogisticUnitPlaceSuggestStrategy strategy,
            int suggestionLimit = 1);

        [Post("/places/import-places")]
        Task ImportPlaces([Body] ImportPlaceDto importPlaceDto);

        /// <summary>
        /// [Query] flattens the filter's properties into query parameters.
        /// </summary>
        [Get("/places")]
        Task<IList<PlaceDto>> List([Query] PlaceFilterDto filter);

        [Get("/places/{id}")]
        Task<PlaceDto> Place([Query] long id, PlaceFilterDto filter);

        [Delete("/places/{id}")]
        Task DeletePlace(long id);

        /// <summary>
        /// The body comes first in the signature, but Refit binds by attribute and name, so placeId
        /// still fills the route.
        /// </summary>
        [Post("/places/{placeId}/properties")]
        Task<long> CreatePlaceProperties([Body] PlacePropertiesDto placePropertiesDto, long placeId);

        [Put("/places/{placeId}/properties/{id}")]
        Task UpdatePlaceProperties([Body] PlacePropertiesDto placeProperties, long placeId, long id);

        [Get("/places/{id}/properties")]
        Task<PlacePropertiesDto> PlaceProperties(long id);

        [Put("/places/{id}")]
        Task UpdatePlace([Body] PlaceDto places, long id);

        [Get("/places/single")]
        Task<PlaceDto> Single([Query] SinglePlaceFilterDto singleFilter);

        [Post("/places/import-places-picking-order")]
        Task ImportPlacesPickingOrder([Body] PlacePickingOrderDto importPlaceDto);

        /// <summary>
        /// A PATCH with no arguments; nothing besides the route is sent.
        /// </summary>
        [Patch("/places/properties/all")]
        Task CreatePlacePropertiesForAllPlaces();
    }
}
