using MediatR;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;
using ZalmeMex.Logic.Commands.Users;
using ZalmeMex.Logic.Queries.Users;

namespace ZalmeMex.Api.Controllers
{
    /// <summary>
    /// Both actions share the "setup" route and are told apart only by HTTP verb.
    /// </summary>
    [Route("setup")]
    public class SetupController : ControllerBase
    {
        public SetupController(IMediator mediator) : base(mediator)
        {
        }

        [HttpGet()]
        public Task<ActionResult<bool>> IsSetup()
        {
            // GET answers with the bool that SetupQuery yields.
            return HandleMediatorRequest(new SetupQuery());
        }

        [HttpPost()]
        public Task<ActionResult<Unit>> Setup([FromForm] string login, [FromForm] string password)
        {
            // Login and password are read from form fields rather than a JSON body, and the result
            // is MediatR's Unit, which carries no data.
            return HandleMediatorRequest(new SetupCommand(login, password));
        }
    }
}
