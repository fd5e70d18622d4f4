/*
 * Signs users in through two routes that both build the same sign-in command. The full payload
 * route copies the payload's barcode onto the command, while the barcode route sends only a bare
 * string from the body.
 */
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using ZalmeMex.Common;
using ZalmeMex.Logic.Authentication;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Api.Controllers
{
    public class AuthenticationController : ControllerBase
    {
        private readonly UnitOfWorkFactory _factory;

        public AuthenticationController(IMediator mediator, UnitOfWorkFactory factory)
            : base(mediator)
        {
            _factory = factory;
        }

        [HttpPost("auth/sign-in")]
        public Task<ActionResult<UserToken>> SignIn([FromBody]AuthenticationPayload payload)
        {
            // The barcode is copied out of the payload, so the handler finds it in the same field
            // whichever route was used.
            return HandleMediatorRequest(new SignInCommand { Payload = payload, Barcode = payload.Barcode });
        }

        [HttpPost("auth/barcode-sign-in")]
        public Task<ActionResult<UserToken>> BarcodeSignIn([FromBody]string barcode)
        {
            // No payload is set here, so the handler receives the barcode alone.
            return HandleMediatorRequest(new SignInCommand { Barcode = barcode });
        }
    }
}
