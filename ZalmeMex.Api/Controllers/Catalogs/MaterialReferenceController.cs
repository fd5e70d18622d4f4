/*
 * Maps the material-references route onto MediatR requests. Each action builds one query or
 * command from its route values and body, then passes it to the inherited HandleMediatorRequest,
 * which supplies the HTTP result. Find binds the filter DTO from the query string, while Create
 * and Update take the DTO from the request body.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.MaterialReferences;
using ZalmeMex.Logic.Queries.MaterialReferences;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("material-references")]
    public class MaterialReferenceController : ControllerBase
    {
        public MaterialReferenceController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<ICollection<MaterialReferenceDto>>> Find([FromQuery] MaterialReferenceFilterDto filterDto)
        {
            return HandleMediatorRequest(new MaterialReferencesQuery(filterDto));
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody]MaterialReferenceDto dto)
        {
            return HandleMediatorRequest(new CreateMaterialReferenceCommand(dto));
        }

        /// <summary>
        /// The id comes from the route, which accepts only long values, and the DTO comes from the
        /// body; both are passed to the command as they arrive.
        /// </summary>
        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody]MaterialReferenceDto dto)
        {
            return HandleMediatorRequest(new UpdateMaterialReferenceCommand(id, dto));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteMaterialReferenceCommand(id));
        }
    }
}
