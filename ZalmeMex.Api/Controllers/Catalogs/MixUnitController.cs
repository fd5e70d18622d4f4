/*
 * Handles mix units under mix-units: listing, lookup, create, update, delete, moving a unit to
 * another place, and assigning logistic units or materials to it. Every action only constructs a
 * MediatR query or command and returns the inherited HandleMediatorRequest result. MixUnitQuery
 * serves two lookups: by numeric id with a null reference, or by reference with id 0.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.MixUnits;
using ZalmeMex.Logic.Queries.MixUnits;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MixUnitService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("mix-units")]
    public class MixUnitController : ControllerBase
    {
        public MixUnitController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<IList<MixUnitDto>>> List()
        {
            return HandleMediatorRequest(new MixUnitsQuery());
        }

        [HttpGet("{id:long}")]
        public Task<ActionResult<MixUnitDto>> Get(long id)
        {
            return HandleMediatorRequest(new MixUnitQuery(id, null));
        }

        [HttpGet("single")]
        public Task<ActionResult<MixUnitDto>> Single(string reference)
        {
            // The reference comes from the query string. For example, GET
            // mix-units/single?reference=X sends MixUnitQuery(0, "X").
            return HandleMediatorRequest(new MixUnitQuery(0, reference));
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody]MixUnitDto mixUnitDto)
        {
            return HandleMediatorRequest(new CreateMixUnitCommand(mixUnitDto));
        }

        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] MixUnitDto dto)
        {
            return HandleMediatorRequest(new UpdateMixUnitCommand(id, dto));
        }

        /// <summary>
        /// Sends the route id to MixUnitLogisticUnitsQuery and returns its list of LogisticUnitDto.
        /// </summary>
        [HttpGet("{id:long}/logistic-unit")]
        public Task<ActionResult<IList<LogisticUnitDto>>> LogisticUnits(long id)
        {
            return HandleMediatorRequest(new MixUnitLogisticUnitsQuery(id));
        }

        [HttpPost("assign-unit-or-material")]
        public Task<ActionResult<Unit>> AssignUnitOrMaterial([FromBody]AssignToMixUnitDto assignToMixUnit)
        {
            return HandleMediatorRequest(new AssignLogisticUnitOrMaterialToMixUnitCommand(assignToMixUnit));
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id)
        {
            return HandleMediatorRequest(new DeleteMixUnitCommand(id));
        }

        /// <summary>
        /// PATCH on the unit's move segment. placeReference and nestedPlace are not in the route
        /// template, so they are read from the query string. For example,
        /// mix-units/5/move?placeReference=A&amp;nestedPlace=2 sends MoveMixUnitCommand(5, "A", 2).
        /// </summary>
        [HttpPatch("{id:long}/move")]
        public Task<ActionResult<Unit>> Move(long id, string placeReference, int nestedPlace)
        {
            return HandleMediatorRequest(new MoveMixUnitCommand(id, placeReference, nestedPlace));
        }
    }
}
