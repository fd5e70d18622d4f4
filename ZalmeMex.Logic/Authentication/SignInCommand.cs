/*
 * A mediator request holding an authentication payload and a barcode, answered with a UserToken.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Authentication;

public class SignInCommand : BaseRequest<UserToken>
{
    public AuthenticationPayload Payload { get; set; }
    public string Barcode { get; set; }
}
