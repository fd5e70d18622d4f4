/*
 * Wraps a user token as a mediator request whose result type, through BaseRequest, is
 * AuthenticatedUserInfo.
 */
using ZalmeMex.Common.Context;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Authentication;

public class AuthenticateUserRequestCommand : BaseRequest<AuthenticatedUserInfo>
{
    public AuthenticateUserRequestCommand(UserToken userToken)
    {
        UserToken = userToken;
    }

    public UserToken UserToken { get; }
}
