/*
 * Serves the material-supplier-references catalog by turning each HTTP verb into a matching
 * MediatR request: a filtered list query for GET, and create, update and delete commands for POST,
 * PUT and DELETE. Results, including the long id from Create and the Unit from Update and Delete,
 * come back through the inherited HandleMediatorRequest.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.MaterialSupplierReferences;
using ZalmeMex.Logic.Queries.MaterialSupplierReferences;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("material-supplier-references")]
    public class MaterialSupplierReferenceController : ControllerBase
    {
        public MaterialSupplierReferenceController(IMediator mediator) : base(mediator)
        {
        }

        /// <summary>
        /// Filter properties are bound from individual query-string parameters named after the
        /// DTO's properties.
        /// </summary>
        [HttpGet]
        public Task<ActionResult<ICollection<MaterialSupplierReferenceDto>>> Find([FromQuery] MaterialSupplierReferenceFilterDto filterDto)
        {
            return HandleMediatorRequest(new MaterialSupplierReferencesQuery(filterDto));
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody]MaterialSupplierReferenceDto dto)
        {
            return HandleMediatorRequest(new CreateMaterialSupplierReferenceCommand(dto));
        }

        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody]MaterialSupplierReferenceDto dto)
        {
            return HandleMediatorRequest(new UpdateMaterialSupplierReferenceCommand(id, dto));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteMaterialSupplierReferenceCommand(id));
        }
    }
}
