/*
 * Reads and writes per-place material properties under place-material-properties. It lists them
 * either by material or by place, and saves or imports them through MediatR commands. Save pairs a
 * materialId from the query string with a collection from the body, so one call carries several
 * items for a single material.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.PlaceMaterialProperties;
using ZalmeMex.Logic.Queries.PlaceMaterialProperties;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("place-material-properties")]
    public class PlaceMaterialPropertiesController : ControllerBase
    {
        public PlaceMaterialPropertiesController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet("material")]
        public Task<ActionResult<IList<PlaceMaterialPropertyDto>>> ListMaterial(long materialId)
        {
            return HandleMediatorRequest(new PlaceMaterialPropertiesListQuery(materialId));
        }

        [HttpPost]
        public Task<ActionResult<Unit>> Save(long materialId, [FromBody]ICollection<PlaceMaterialPropertyDto> items)
        {
            return HandleMediatorRequest(new SavePlaceMaterialPropertiesCommand(materialId, items));
        }

        [HttpPost("import")]
        public Task<ActionResult<string>> Import([FromBody]ImportPlaceMaterialPropertyDto dto)
        {
            return HandleMediatorRequest(new ImportPlaceMaterialPropertyCommand(dto));
        }

        /// <summary>
        /// Both list actions take their id from the query string rather than the route; this one
        /// sends it to PlaceMaterialPropertiesListPQuery.
        /// </summary>
        [HttpGet("place")]
        public Task<ActionResult<IList<PlaceMaterialPropertyDto>>> ListPlace(long placeId)
        {
            return HandleMediatorRequest(new PlaceMaterialPropertiesListPQuery(placeId));
        }
    }
}
