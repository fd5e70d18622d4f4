/*
 * Maps material available sizes under "material-available-sizes" onto MediatR, one query or
 * command per HTTP action, each sent through the base class's HandleMediatorRequest. The list is
 * narrowed by a filter bound from the query string. Update and delete take their id only from the
 * route.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.MaterialAvailableSizes;
using ZalmeMex.Logic.Queries.MaterialAvailableSizes;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    /// <summary>
    /// Unlike features and machines, create and update use separate commands, and update returns
    /// the handler's result directly.
    /// </summary>
    [Route("material-available-sizes")]
    public class MaterialAvailableSizeController : ControllerBase
    {
        public MaterialAvailableSizeController(IMediator mediator)
            : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<IList<MaterialAvailableSizeDto>>> List(
            [FromQuery] MaterialAvailableSizeFilterDto filterDto)
            => HandleMediatorRequest(new MaterialAvailableSizesQuery(filterDto));

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] MaterialAvailableSizeDto dto)
            => HandleMediatorRequest(new CreateMaterialAvailableSizeCommand(dto));

        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] MaterialAvailableSizeDto dto)
            => HandleMediatorRequest(new UpdateMaterialAvailableSizeCommand(id, dto));

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
            => HandleMediatorRequest(new DeleteMaterialAvailableSizeCommand(id));
    }
}
