/*
 * Serves material features under "material-features" through MediatR: a full list with no filter,
 * plus create, update and delete. Create and update both send SaveMaterialFeatureCommand, create
 * with default (0) as the id and update with the route id, so that command's handler serves both
 * cases.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.MaterialFeatures;
using ZalmeMex.Logic.Queries.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("material-features")]
    public class MaterialFeatureController : ControllerBase
    {
        public MaterialFeatureController(IMediator mediator) 
            : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<ICollection<MaterialFeatureDto>>> FindAll() => 
            HandleMediatorRequest(new MaterialFeatureQuery());

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] MaterialFeatureDto dto) => 
            HandleMediatorRequest(new SaveMaterialFeatureCommand(default, dto));

        [HttpPut("{id:long}")]
        public async Task<ActionResult<Unit>> Update(long id, [FromBody] MaterialFeatureDto dto)
        {
             // The save result is dropped and Unit returned, so callers never see an id from an
             // update.
             await HandleMediatorRequest(new SaveMaterialFeatureCommand(id, dto));
             return Unit.Value;
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id) => HandleMediatorRequest(new DeleteMaterialFeatureCommand(id));
    }
}
