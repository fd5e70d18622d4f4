/*
 * Offers one read-only endpoint under rights that sends RightsTreeQuery through the base class's
 * helper. It returns the rights as a collection of RightDto, with no filter or paging.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Logic.Queries.Users;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Api.Controllers.Catalogs
{
    [Route("rights")]
    public class RightsController : ControllerBase
    {
        public RightsController(IMediator mediator) : base(mediator)
        {
        }
        
        [HttpGet]
        public Task<ActionResult<ICollection<RightDto>>> FindAll()
        {
            return HandleMediatorRequest<ICollection<RightDto>>(new RightsTreeQuery());
        }
    }
}
