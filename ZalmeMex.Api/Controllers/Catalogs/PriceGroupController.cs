/*
 * Manages price groups under price-groups: GET lists all groups with no filter, and create, update
 * and delete go through MediatR commands. Update and Create both send SavePriceGroupCommand, with
 * the route id for Update and 0 for Create. Only Create surfaces the command's long result,
 * because Update and Delete use HandleMediatorRequestIgnoreResult.
 */
using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.PriceGroups;
using ZalmeMex.Logic.Queries.PriceGroups;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("price-groups")]
    public class PriceGroupController : ControllerBase
    {
        public PriceGroupController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet]
        public Task<ActionResult<ICollection<PriceGroupDto>>> FindAll()
        {
            return HandleMediatorRequest(new PriceGroupsQuery());
        }

        [HttpDelete("{id:long}")]
        public Task<ActionResult> Delete(long id)
        {
            return HandleMediatorRequestIgnoreResult(new DeletePriceGroupCommand(id));
        }

        [HttpPut("{id:long}")]
        public Task<ActionResult> Update(long id, [FromBody]PriceGroupDto dto)
        {
            return HandleMediatorRequestIgnoreResult(new SavePriceGroupCommand(id, dto));
        }

        [HttpPost]
        public Task<ActionResult<long>> Create([FromBody]PriceGroupDto dto)
        {
            return HandleMediatorRequest(new SavePriceGroupCommand(0, dto));
        }
    }
}
