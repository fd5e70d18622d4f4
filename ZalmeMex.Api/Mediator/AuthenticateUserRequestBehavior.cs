/*
 * MediatR pipeline step that attaches an authenticated user to each UserRequest before its handler
 * runs. It checks three sources in order: a user already in the ambient OperationContext, then a
 * fixed system user when no HTTP request exists, and otherwise a JWT. The JWT comes from the
 * configured cookie or the authorization header, is decoded, and is resolved to a user through a
 * separate mediator command. The chosen user is pushed into OperationContext for the duration of
 * next(), so nested requests pick it up.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Http;
using ZalmeMex.Api.Security;
using ZalmeMex.Common.Context;
using ZalmeMex.Logic.Authentication;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Api.Mediator
{
	public class AuthenticateUserRequestBehavior<TRequest, TResult> : IPipelineBehavior<TRequest, TResult>
		where TRequest : UserRequest<TResult>
	{
		private readonly IHttpContextAccessor _httpContextAccessor;
		private readonly AuthConfig _authConfig;
		private readonly IJwtService _jwtService;
		private readonly IMediator _mediator;

		public AuthenticateUserRequestBehavior(
			IHttpContextAccessor httpContextAccessor,
			AuthConfig authConfig,
			IJwtService jwtService,
			IMediator mediator)
		{
			_httpContextAccessor = httpContextAccessor;
			_authConfig = authConfig;
			_jwtService = jwtService;
			_mediator = mediator;
		}

		public async Task<TResult> Handle(TRequest request, CancellationToken cancellationToken, RequestHandlerDelegate<TResult> next)
		{
			using (var context = OperationContext.Get())
			{
				// A user already in the context means this request was sent from inside another
				// one, so it is marked as a system request and inherits that user without opening
				// a new scope.
				if (context.Data.AuthenticatedUser != null)
				{
					request.IsSystemRequest = true;
					request.SetAuthenticatedUserInfo(context.Data.AuthenticatedUser.Value);
					return await next();
				}

				// No HttpContext means the call is not part of an HTTP request, so it runs as the
				// built-in user with id 1.
				if (_httpContextAccessor.HttpContext == null)
				{
					request.IsSystemRequest = true;
					var systemUser = new AuthenticatedUserInfo(1, "admin", "admin");
					using (OperationContext.WithAuthenticatedUser(systemUser))
					{
						request.SetAuthenticatedUserInfo(systemUser);
						return await next();
					}
				}

				// The cookie is tried first; the header is read only when no cookie by that name
				// exists.
				var token = GetTokenFromCookie() ?? GetTokenFromHeader();
				if (string.IsNullOrWhiteSpace(token))
				{
					throw new AuthenticationException(AuthenticationFailureReason.JwtTokenInvalid);
				}

				if (!_jwtService.DecodeToken(token, out var authenticationRequest))
				{
					throw new AuthenticationException(AuthenticationFailureReason.JwtTokenInvalid);
				}

				var userInfo = await _mediator.Send(new AuthenticateUserRequestCommand(authenticationRequest), cancellationToken);
				// The using block stays open until the awaited handler finishes, so the user stays
				// in the context for the handler and any requests it sends.
				using (OperationContext.WithAuthenticatedUser(userInfo))
				{
					request.SetAuthenticatedUserInfo(userInfo);
					return await next();
				}
			}
		}

		private string GetTokenFromCookie()
		{
			if (!_httpContextAccessor.HttpContext.Request.Cookies.TryGetValue(_authConfig.CookieName, out var token))
			{
				return null;
			}

			return token;
		}

		private string GetTokenFromHeader()
		{
			if (!_httpContextAccessor.HttpContext.Request.Headers.TryGetValue("authorization", out var token))
			{
				return null;
			}

			return token.ToString().Substring("Bearer ".Length);
		}
	}
}
