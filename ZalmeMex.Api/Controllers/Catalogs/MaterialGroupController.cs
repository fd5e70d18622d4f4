/*
 * Exposes material groups under "material-groups", turning each action into one MediatR query or
 * command that the base class's HandleMediatorRequest runs. Listing takes no filter, create
 * returns the long from its handler, and update and delete return Unit.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.MaterialGroups;
using ZalmeMex.Logic.Queries.MaterialGroups;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    /// <summary>
    /// Create and update use separate commands, unlike features, which share one save command with
    /// a zero id for create.
    /// </summary>
    [Route("material-groups")]
    public class MaterialGroupController : ControllerBase
    {
        public MaterialGroupController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<IList<MaterialGroupDto>>> List() =>
            HandleMediatorRequest(new MaterialGroupsQuery());

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] MaterialGroupDto materialGroupDto) =>
            HandleMediatorRequest(new CreateMaterialGroupCommand(materialGroupDto));

        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] MaterialGroupDto materialGroupDto) =>
            HandleMediatorRequest(new UpdateMaterialGroupCommand(id, materialGroupDto));

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id) => HandleMediatorRequest(new DeleteMaterialGroupCommand(id));
    }
}
