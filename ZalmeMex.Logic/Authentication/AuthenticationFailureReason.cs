/*
 * Lists the reasons an authentication attempt can be reported as failed.
 */
namespace ZalmeMex.Logic.Authentication;

public enum AuthenticationFailureReason
{
    BadCredentials,
    TokenExpired,
    JwtTokenInvalid
}
