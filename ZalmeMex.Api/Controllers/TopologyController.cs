/*
 * Maintains the storage topology under the topology route: the site's single-place flag,
 * warehouses, external warehouses, sectors and places. Warehouses, external warehouses and sectors
 * each use one save command for both create and update. Create actions return the command's long
 * result. Updates go through HandleMediatorRequestIgnoreResult and answer with a bare
 * ActionResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.Topology;
using ZalmeMex.Logic.Queries.Topology;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ActionResult = Microsoft.AspNetCore.Mvc.ActionResult;

namespace ZalmeMex.Api.Controllers
{
    [Route("topology")]
    public class TopologyController : ControllerBase
    {
        public TopologyController(IMediator mediator)
            : base(mediator)
        {
        }
        /// <summary>
        /// With no route template, this PUT answers at topology itself, and the flag comes from the
        /// query string, for example ?hasOnePlace=true.
        /// </summary>
        [HttpPut]
        public Task<ActionResult<Unit>> SetIfSiteHasOnePlace([FromQuery] bool hasOnePlace) =>
            HandleMediatorRequest<Unit>(new SetIfSiteHasOnePlaceCommand(hasOnePlace));
       
        [HttpDelete("warehouses/{id:long}")]
        public Task<ActionResult<Unit>> DeleteWarehouse(long id) =>
            HandleMediatorRequest(new DeleteWarehouseCommand(id));

        /// <summary>
        /// The create path passes 0 in the save command's id slot, while the update below passes
        /// the id from the route.
        /// </summary>
        [HttpPost("warehouses")]
        public Task<ActionResult<long>> CreateWarehouse([FromBody] WarehouseDto warehouseDto) =>
            HandleMediatorRequest(new SaveWarehouseCommand(0, warehouseDto));

        /// <summary>
        /// The save command still yields a long, but that value is dropped and the client gets a
        /// plain ActionResult.
        /// </summary>
        [HttpPut("warehouses/{id:long}")]
        public Task<ActionResult> UpdateWarehouse([FromBody] WarehouseDto warehouseDto, long id) =>
            HandleMediatorRequestIgnoreResult(new SaveWarehouseCommand(id, warehouseDto));

        [HttpPost("external-warehouses")]
        public Task<ActionResult<long>> CreateExternalWarehouse([FromBody] ExternalWarehouseDto warehouseDto) =>
            HandleMediatorRequest(new SaveExternalWarehouseCommand(0, warehouseDto));

        [HttpPut("external-warehouses/{id:long}")]
        public Task<ActionResult> UpdateExternalWarehouse([FromBody] ExternalWarehouseDto warehouseDto, long id) =>
            HandleMediatorRequestIgnoreResult(new SaveExternalWarehouseCommand(id, warehouseDto));

        [HttpDelete("external-warehouses/{id:long}")]
        public Task<ActionResult<Unit>> DeleteExternalWarehouse(long id) =>
            HandleMediatorRequest(new DeleteExternalWarehouseCommand(id));

        [HttpGet("warehouses")]
        public Task<ActionResult<IList<WarehouseDto>>> Warehouses([FromQuery] WarehouseFilterDto filter) =>
            HandleMediatorRequest<IList<WarehouseDto>>(new WarehousesQuery(filter));

        [HttpGet("warehouses/{id:long}")]
        public Task<ActionResult<WarehouseDto>> Warehouse(long id, [FromQuery] PlaceFilterDto filter) =>
            HandleMediatorRequest(new WarehouseQuery(id, filter));

        /// <summary>
        /// "count" cannot collide with warehouses/{id:long}, because it fails the long constraint,
        /// so routing picks this template.
        /// </summary>
        [HttpGet("warehouses/count")]
        public Task<ActionResult<long>> CountWarehouses() =>
            HandleMediatorRequest(new WarehousesCountQuery());

        [HttpGet("external-warehouses")]
        public Task<ActionResult<IList<ExternalWarehouseDto>>> ExternalWarehouses() =>
            HandleMediatorRequest<IList<ExternalWarehouseDto>>(new ExternalWarehousesQuery());

        /// <summary>
        /// Here id is the warehouse id from the route, and no sector id is passed; UpdateSector
        /// supplies one as the third argument.
        /// </summary>
        [HttpPost("warehouses/{id:long}/sectors")]
        public Task<ActionResult<long>> CreateSector([FromBody] SectorDto sectorDto, long id) =>
            HandleMediatorRequest(new SaveSectorCommand(id, sectorDto));

        [HttpPut("warehouses/{id:long}/sectors/{sectorId:long}")]
        public Task<ActionResult> UpdateSector([FromBody] SectorDto sectorDto, long id, long sectorId) =>
            HandleMediatorRequestIgnoreResult(new SaveSectorCommand(id, sectorDto, sectorId));

        /// <summary>
        /// This GET takes no id, so the sector returned is decided by the filter alone.
        /// </summary>
        [HttpGet("warehouses/sectors")]
        public Task<ActionResult<SectorDto>> Sector([FromQuery] PlaceFilterDto filter) =>
            HandleMediatorRequest(new SectorQuery(filter));

        [HttpDelete("warehouses/sectors/{id:long}")]
        public Task<ActionResult<Unit>> DeleteSector(long id) =>
            HandleMediatorRequest(new DeleteSectorCommand(id));

        /// <summary>
        /// The route id goes second, after the DTO, unlike the other save commands, which take the
        /// id first.
        /// </summary>
        [HttpPost("warehouses/sectors/{id:long}/places")]
        public Task<ActionResult<long>> CreatePlace([FromBody] PlaceDto placeDto, long id) =>
            HandleMediatorRequest(new SavePlaceCommand(placeDto, id));
    }
}
