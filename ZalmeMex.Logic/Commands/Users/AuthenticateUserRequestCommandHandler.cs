/*
 * Checks a user token and returns the identity of the signed-in user, or throws an
 * AuthenticationException. The token's age is checked first. The user is then loaded through
 * UserHelper, and missing, removed or B2B accounts are refused.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Context;
using ZalmeMex.Logic.Authentication;
using ZalmeMex.Logic.Helpers.Users;

namespace ZalmeMex.Logic.Commands.Users
{
    public class AuthenticateUserRequestCommandHandler : IRequestHandler<AuthenticateUserRequestCommand, AuthenticatedUserInfo>
    {
        private readonly UserHelper _userHelper;

        public AuthenticateUserRequestCommandHandler(UserHelper userHelper)
        {
            _userHelper = userHelper;
        }

        public async Task<AuthenticatedUserInfo> Handle(AuthenticateUserRequestCommand request, CancellationToken cancellationToken)
        {
            // A token is expired when LogonDate plus Validity falls strictly before the current
            // UTC time. For example, a logon at 10:00 with 8 h validity still passes at 18:00 and
            // fails at 18:00:01. This check runs before GetUserAsync, so an expired token never
            // triggers the lookup.
            if (request.UserToken.LogonDate.Add(request.UserToken.Validity) < DateTime.UtcNow)
            {
                throw new AuthenticationException(AuthenticationFailureReason.TokenExpired);
            }

            var user = await _userHelper.GetUserAsync(request.UserToken.UserId);

            // Missing and removed users both give BadCredentials.
            if (user == null || user.Removed)
            {
                throw new AuthenticationException(AuthenticationFailureReason.BadCredentials);
            }

            if (user.IsB2BUser)
            {
                throw new AuthenticationException("B2B user cannot access API!");
            }

            return new AuthenticatedUserInfo(user.Id, user.Name, user.Surname);
        }
    }
}
