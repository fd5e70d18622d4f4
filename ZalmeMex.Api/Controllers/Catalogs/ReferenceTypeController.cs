/*
 * Lets clients list, create, update and delete reference types of raw materials under
 * reference-types. Each expression-bodied action forwards exactly one query or command through the
 * base class's HandleMediatorRequest. There is no single-item GET, and the list accepts no filter.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;

using ZalmeMex.Logic.Commands.ReferenceTypes;
using ZalmeMex.Logic.Queries.ReferenceTypes;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    /// <summary>
    /// Rest API z kontrolerem odpowiedzialnym za logikę odpowiedzialną za typy referencji surowców. 
    /// </summary>
    [Route("reference-types")]
    public class ReferenceTypeController : ControllerBase
    {
        public ReferenceTypeController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<IList<ReferenceTypeDto>>> List() 
            => HandleMediatorRequest<IList<ReferenceTypeDto>>(new ReferenceTypesQuery());

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody] ReferenceTypeDto referenceTypeDto) 
            => HandleMediatorRequest<long>(new CreateReferenceTypeCommand(referenceTypeDto));

        [HttpPut("{id:long}")]
        public Task<ActionResult<Unit>> Update(long id, [FromBody] ReferenceTypeDto referenceTypeDto) 
            => HandleMediatorRequest<Unit>(new UpdateReferenceTypeCommand(id, referenceTypeDto));

        [HttpDelete("{id:long}")]
        public Task<ActionResult<Unit>> Delete(long id) 
            => HandleMediatorRequest<Unit>(new DeleteReferenceTypeCommand(id));
    }
}
