/*
 * Manages administrative regions under the regions route. Create and update share
 * SaveRegionCommand, while listing and deletion each use their own query or command, all sent
 * through the base class's HandleMediatorRequest.
 */
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.Regions;
using ZalmeMex.Logic.Queries.Regions;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    /// <summary>
    /// Rest API z kontrolerem odpowiedzialnym za zarządzanie województwami administracyjnymi. 
    /// </summary>
    [Route("regions")]
    public class RegionController : ControllerBase
    {
        public RegionController(IMediator mediator) : base(mediator)
        {
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] RegionDto dto)
        {
            // default is 0 for long, so the command receives 0 in place of an id together with the
            // DTO, and its long answer is returned.
            return HandleMediatorRequest<long>(new SaveRegionCommand(default, dto));
        }

        [HttpPut("{id:long}")]
        public async Task<ActionResult<Unit>> Update(long id, [FromBody] RegionDto dto)
        {
            // The same command carries the route id here. Its long answer is awaited but not
            // passed on, and the action responds with Unit.Value.
            await HandleMediatorRequest<long>(new SaveRegionCommand(id, dto));
            return Unit.Value;
        }

        [HttpGet]
        public Task<ActionResult<ListDto<RegionDto>>> Find([FromQuery] RegionFilterDto filterDto)
        {
            return HandleMediatorRequest<ListDto<RegionDto>>(new RegionsQuery(filterDto));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest<Unit>(new DeleteRegionCommand(id));
        }
    }
}
