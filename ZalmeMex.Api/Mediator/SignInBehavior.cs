/*
 * Pipeline step around sign-in. It lets the handler produce a UserToken, turns that token into a
 * JWT, and hands the JWT to the client as either a cookie or a response header, depending on
 * AuthConfig.UseCookies. The token returned to the caller is the handler's, unchanged.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Http;
using ZalmeMex.Api.Security;
using ZalmeMex.Logic.Authentication;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Api.Mediator
{
    public class SignInBehavior : IPipelineBehavior<SignInCommand, UserToken>
    {
        private readonly IJwtService _jwtService;
        private readonly IHttpContextAccessor _httpContextAccessor;
        private readonly AuthConfig _authConfig;


        public SignInBehavior(IJwtService jwtService, IHttpContextAccessor httpContextAccessor, AuthConfig authConfig)
        {
            _jwtService = jwtService;
            _httpContextAccessor = httpContextAccessor;
            _authConfig = authConfig;
        }

        public async Task<UserToken> Handle(SignInCommand request, CancellationToken cancellationToken, RequestHandlerDelegate<UserToken> next)
        {
            // The handler runs first; if it throws, no JWT is issued.
            var userToken = await next();
            var jwt = _jwtService.GenerateToken(userToken);
            if (_authConfig.UseCookies)
            {
                SetAuthCookie(userToken, jwt);
            }
            else
            {
                SetAuthHeader(jwt);
            }

            return userToken;
        }

        public void SetAuthCookie(UserToken userToken, string jwt)
        {
            // The cookie expires at LogonDate plus Validity, and is marked Secure only when the
            // sign-in request itself came over HTTPS.
            _httpContextAccessor.HttpContext.Response.Cookies.Append(_authConfig.CookieName, jwt, new CookieOptions
            {
                Expires = userToken.LogonDate.Add(userToken.Validity),
                Secure = _httpContextAccessor.HttpContext.Request.IsHttps
            });
        }

        public void SetAuthHeader(string jwt)
        {
            // Setting the header by index replaces any Authorization value already on the
            // response.
            _httpContextAccessor.HttpContext.Response.Headers["Authorization"] = $"Bearer {jwt}";
        }
    }
}
