/*
 * Exposes create, read, update and delete for material recipient references under the
 * material-recipient-references route. Each action wraps its input in one query or command object
 * and returns whatever the inherited HandleMediatorRequest produces for it, so no logic runs here.
 * Find reads its filter from the query string, Create returns the new id as a long, and Update and
 * Delete return MediatR's Unit.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.MaterialRecipientReferences;
using ZalmeMex.Logic.Queries.MaterialRecipientReferences;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("material-recipient-references")]
    public class MaterialRecipientReferenceController : ControllerBase
    {
        public MaterialRecipientReferenceController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<ICollection<MaterialRecipientReferenceDto>>> Find([FromQuery] MaterialRecipientReferenceFilterDto filterDto)
        {
            return HandleMediatorRequest(new MaterialRecipientReferencesQuery(filterDto));
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody]MaterialRecipientReferenceDto dto)
        {
            return HandleMediatorRequest(new CreateMaterialRecipientReferenceCommand(dto));
        }

        /// <summary>
        /// The long constraint means a non-numeric id segment does not match this route at all.
        /// </summary>
        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody]MaterialRecipientReferenceDto dto)
        {
            return HandleMediatorRequest(new UpdateMaterialRecipientReferenceCommand(id, dto));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteMaterialRecipientReferenceCommand(id));
        }
    }
}
