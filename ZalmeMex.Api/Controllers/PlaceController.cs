/*
 * Exposes place endpoints under "places", turning route, query or body input into a query or
 * command object for the base class's mediator helpers. Reads return the handler's result through
 * HandleMediatorRequest, while several writes use HandleMediatorRequestIgnoreResult and send back
 * no payload. Place properties are all saved through one SavePlacePropertiesCommand, and which
 * case runs depends on its three arguments: a properties id, a body and a place id.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Logic.Commands.Topology;
using ZalmeMex.Logic.Queries.Deliveries;
using ZalmeMex.Logic.Queries.Topology;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Api.Controllers
{
    [Route("places")]
    public class PlaceController : ControllerBase
    {
        public PlaceController(IMediator mediator) : base(mediator)
        {
        }

        /// <summary>
        /// These inputs are not annotated, so they bind from the request values such as the query
        /// string. warehouseId is nullable and is null when omitted, but suggestionLimit is a plain
        /// int and binds as 0 when absent.
        /// </summary>
        [HttpGet("delivery-suggested")]
        public Task<ActionResult<ICollection<PlaceDto>>> DeliverySuggested(long materialId, long? warehouseId, DeliveryPlaceSuggestStrategy strategy, int suggestionLimit)
        {
            return HandleMediatorRequest(new DeliverySuggestedPlacesQuery()
            {
                MaterialId = materialId,
                WarehouseId = warehouseId,
                DeliveryPlaceSuggestStrategy = strategy,
                SuggestionLimit = suggestionLimit
            });
        }

        [HttpGet]
        public Task<ActionResult<IList<PlaceDto>>> List([FromQuery] PlaceFilterDto filter)
        {
            return HandleMediatorRequest(new PlacesQuery(filter));
        }

        /// <summary>
        /// The long constraint keeps a segment such as "single" from matching this route, so GET
        /// places/single reaches Single instead.
        /// </summary>
        [HttpGet("{id:long}")]
        public Task<ActionResult<PlaceDto>> Place(long id, [FromQuery] PlaceFilterDto filter)
        {
            return HandleMediatorRequest(new PlaceQuery(id, filter));
        }

        [HttpGet("{id:long}/properties")]
        public Task<ActionResult<PlacePropertiesDto>> PlaceProperties(long id)
        {
            return HandleMediatorRequest(new PlacePropertiesQuery(id));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> DeletePlace(long id)
        {
            return HandleMediatorRequest(new DeletePlaceCommand(id));
        }

        [HttpPost("{id:long}/properties")]
        public Task<ActionResult<long>> CreatePlaceProperties(
            [FromBody] PlacePropertiesDto placeProperties, long id)
        {
            // Passes 0 as the first argument, where UpdatePlaceProperties passes the properties id
            // from its route. The place id comes from the URL.
            return HandleMediatorRequest(new SavePlacePropertiesCommand(0, placeProperties, id));
        }

        [HttpPatch("properties/all")]
        public Task<ActionResult> CreatePlacePropertiesForAllPlaces()
        {
            // Sends a null body and 0 for both ids, so nothing in the request picks out a place.
            return HandleMediatorRequestIgnoreResult(new SavePlacePropertiesCommand(0, null, 0));
        }

        [HttpPut("{placeId:long}/properties/{id:long}")]
        public Task<ActionResult> UpdatePlaceProperties(
            [FromBody] PlacePropertiesDto placeProperties, long placeId, long id)
        {
            return HandleMediatorRequestIgnoreResult(new SavePlacePropertiesCommand(id, placeProperties, placeId));
        }

        [HttpPut("{id:long}")]
        public Task<ActionResult> UpdatePlace(
            [FromBody] PlaceDto place, long id)
        {
            // The route id is the third argument, and the second is fixed at 0.
            return HandleMediatorRequestIgnoreResult(new SavePlaceCommand(place, 0, id));
        }

        [HttpPost("import-places")]
        public Task<ActionResult<Unit>> ImportPlaces([FromBody] ImportPlaceDto importPlaceDto)
        {
            return HandleMediatorRequest(new ImportPlaceCommand(importPlaceDto));
        }

        [HttpGet("single")]
        public Task<ActionResult<PlaceDto>> Single([FromQuery] SinglePlaceFilterDto singleFilter)
        {
            // Uses a different PlaceQuery constructor than Place, built only from the query-string
            // filter with no route id.
            return HandleMediatorRequest(new PlaceQuery(singleFilter));
        }
    }
}
