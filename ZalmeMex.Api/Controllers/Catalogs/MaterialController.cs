/*
 * Serves the material catalog under "materials", along with sub-resources beneath a material id:
 * recipes and their versions, recipe belongings, machines and side products. Each action only
 * builds one MediatR query or command from route values, the query string or the body, and returns
 * what the base class's HandleMediatorRequest produces. Listing has both a GET form and a POST
 * "list" form, and both feed the same MaterialsQuery.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Commands.Materials;
using ZalmeMex.Logic.Queries.Materials;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    /// <summary>
    /// The "{id:long}" constraint keeps literal segments such as "single" and "import" from being
    /// read as ids.
    /// </summary>
    [Route("materials")]
    public class MaterialController : ControllerBase
    {
        public MaterialController(IMediator mediator)
            : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<ListDto<MaterialDto>>> List([FromQuery] MaterialFilterDto filter)
            => HandleMediatorRequest(new MaterialsQuery(filter));

        /// <summary>
        /// Same query as the GET list, but the filter comes from the body, for filters too large or
        /// nested for a query string.
        /// </summary>
        [HttpPost("list")]
        public Task<ActionResult<ListDto<MaterialDto>>> ListPost([FromBody] MaterialFilterDto filter)
            => HandleMediatorRequest(new MaterialsQuery(filter));

        /// <summary>
        /// The filter has no source attribute, unlike the list's [FromQuery], so the framework's
        /// default binding sources fill it. The result is one MaterialDto rather than a ListDto.
        /// </summary>
        [HttpGet("single")]
        public Task<ActionResult<MaterialDto>> Single(SingleMaterialFilterDto singleFilter)
            => HandleMediatorRequest(new MaterialQuery(singleFilter));

        /// <summary>
        /// Create has its own command and no id, and the response carries the long the handler
        /// returns.
        /// </summary>
        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] MaterialDto dto)
            => HandleMediatorRequest(new CreateMaterialCommand(dto));

        /// <summary>
        /// Import posts a new material and import-update puts changes, each with the same
        /// ImportMaterialDto but a different command.
        /// </summary>
        [HttpPost("import")]
        public Task<ActionResult<Unit>> Import([FromBody] ImportMaterialDto dto)
            => HandleMediatorRequest(new ImportMaterialCommand(dto));

        /// <summary>
        /// Neither import route takes an id, so ImportMaterialUpdateCommand gets only the body to
        /// work from.
        /// </summary>
        [HttpPut("import-update")]
        public Task<ActionResult<Unit>> ImportUpdate([FromBody] ImportMaterialDto dto)
            => HandleMediatorRequest(new ImportMaterialUpdateCommand(dto));

        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] MaterialDto dto)
            => HandleMediatorRequest(new UpdateMaterialCommand(id, dto));

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id) => HandleMediatorRequest(new DeleteMaterialCommand(id));

        /// <summary>
        /// The version segment is optional; when omitted, null reaches the query and the handler
        /// picks which recipe version to return.
        /// </summary>
        [HttpGet("{id:long}/recipe/{version?}")]
        public Task<ActionResult<ICollection<MaterialRecipeDto>>> RecipeList(long id, string version = default)
            => HandleMediatorRequest(new MaterialRecipeQuery(id, version));

        [HttpPut("{id:long}/recipe")]
        public Task<ActionResult<Unit>> SaveRecipe(long id, 
            [FromBody] ICollection<MaterialRecipeDto> recipeList)
        => HandleMediatorRequest(new SaveMaterialRecipeCommand(id, recipeList));

        /// <summary>
        /// Recipe import sits under no material id, and unlike the other writes it answers with a
        /// string from the handler.
        /// </summary>
        [HttpPost("recipe/import")]
        public Task<ActionResult<string>> ImportRecipe([FromBody] ImportMaterialRecipeDto dto)
            => HandleMediatorRequest(new ImportMaterialRecipeCommand(dto));

        [HttpGet("{id:long}/recipe-versions")]
        public Task<ActionResult<ICollection<string>>> RecipeVersionList(long id)
            => HandleMediatorRequest(new MaterialRecipeVersionsQuery(id));

        /// <summary>
        /// Belongings, machines and side products are each read through their own query keyed only
        /// by the material id.
        /// </summary>
        [HttpGet("{id:long}/recipe-belongings")]
        public Task<ActionResult<ICollection<MaterialRecipeDto>>> RecipeBelongingList(long id)
            => HandleMediatorRequest(new MaterialRecipeBelongingsQuery(id));

        [HttpGet("{id:long}/machines")]
        public Task<ActionResult<ICollection<MaterialMachineDto>>> MachinesList(long id)
            => HandleMediatorRequest(new MaterialMachinesQuery(id));

        /// <summary>
        /// Saving machines takes a full MaterialDto rather than the MaterialMachineDto collection
        /// the GET returns, so the command receives the material body. Side products below follow
        /// the same pattern.
        /// </summary>
        [HttpPut("{id:long}/machines")]
        public Task<ActionResult<Unit>> SaveMachines(long id, [FromBody] MaterialDto materialDto)
            => HandleMediatorRequest(new SaveMaterialMachinesCommand(id, materialDto));

        [HttpGet("{id:long}/side-products")]
        public Task<ActionResult<ICollection<MaterialSideProductDto>>> SideProductsList(long id)
            => HandleMediatorRequest(new MaterialSideProductsQuery(id));

        [HttpPut("{id:long}/side-products")]
        public Task<ActionResult<Unit>> SaveSideProducts(long id, [FromBody] MaterialDto materialDto)
            => HandleMediatorRequest(new SaveMaterialSideProductsCommand(id, materialDto));
    }
}
