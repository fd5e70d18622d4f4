/*
 * Authentication settings: the cookie name and domain, the cookie-or-header choice, and a signing
 * key.
 */
namespace ZalmeMex.Api.Mediator
{
    public class AuthConfig
    {
        public string JwtSigningKey { get; set; }
        public string CookieName { get; set; }
        public string CookieDomain { get; set; }
        public bool UseCookies { get; set; }
    }
}
