/*
 * Exposes material pack endpoints for a filtered list, a single pack chosen by filter, one pack by
 * id, and create, update and delete. Each builds a MediatR query or command and runs it through
 * the inherited HandleMediatorRequest, with separate commands for create and update.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.MaterialPack;
using ZalmeMex.Logic.Queries.Materials;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("material-packs")]
    public class MaterialPackController : ControllerBase
    {
        public MaterialPackController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<ListDto<MaterialPackDto>>> List(MaterialPackFilterDto filter) =>
            HandleMediatorRequest(new MaterialPacksQuery(filter));

        /// <summary>
        /// The literal "single" segment outranks the {id} template in routing, so GET
        /// material-packs/single reaches this action rather than Get.
        /// </summary>
        [HttpGet("single")]
        public Task<ActionResult<MaterialPackDto>> Single(SingleMaterialPackFilterDto singleFilter) =>
            HandleMediatorRequest(new SingleMaterialPackQuery(singleFilter));

        /// <summary>
        /// {id} has no type constraint, so any segment matches and a non-numeric one is left to
        /// model binding of the long parameter.
        /// </summary>
        [HttpGet("{id}")]
        public Task<ActionResult<MaterialPackDto>> Get(long id) => HandleMediatorRequest(new MaterialPackQuery(id));

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] MaterialPackDto data)
        {
            return HandleMediatorRequest(new CreateMaterialPackCommand(data));
        }

        [HttpPut("{id}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] MaterialPackDto data)
        {
            return HandleMediatorRequest(new UpdateMaterialPackCommand(id, data));
        }

        [HttpDelete("{id}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteMaterialPackCommand(id));
        }
    }
}
