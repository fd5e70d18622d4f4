/*
 * Turns a UserToken into a compact signed JWT string and back again. GenerateToken writes the user
 * id, user name and session id as claims, and derives issued-at, not-before and expiry from
 * LogonDate and Validity. DecodeToken checks only the signature and rebuilds the UserToken from
 * those same claims and times. The two methods must agree on claim types, so renaming a claim in
 * one means renaming it in the other. One handler and one key are built at construction and reused
 * for every call.
 */
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Claims;
using System.Text;
using Microsoft.IdentityModel.Tokens;
using ZalmeMex.Api.Mediator;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Api.Security
{
    /// <summary>
    /// Issues and reads the HMAC-SHA256 signed JWT that carries the signed-in user; the key is
    /// Auth:JwtSigningKey from security.json. Expiry is not checked here: the token carries the
    /// logon date and validity, and AuthenticateUserRequestCommandHandler compares them.
    /// </summary>
    public class JwtService : IJwtService
    {
        private readonly SymmetricSecurityKey _signingKey;
        private readonly JwtSecurityTokenHandler _tokenHandler = new JwtSecurityTokenHandler();

        public JwtService(AuthConfig authConfig)
        {
            // The key is the UTF-8 bytes of the configured string. Changing that string makes
            // every token issued before the change fail DecodeToken.
            _signingKey = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(authConfig.JwtSigningKey));
        }

        public string GenerateToken(UserToken userToken)
        {
            var claims = new ClaimsIdentity(new[]
            {
                new Claim(BradezoClaimTypes.UserId, userToken.UserId.ToString()),
                new Claim(JwtRegisteredClaimNames.UniqueName, userToken.UserName ?? string.Empty),
                new Claim(JwtRegisteredClaimNames.Sid, userToken.SessionId.ToString()),
            });
            var descriptor = new SecurityTokenDescriptor
            {
                Subject = claims,
                IssuedAt = userToken.LogonDate,
                NotBefore = userToken.LogonDate,
                Expires = userToken.LogonDate.Add(userToken.Validity),
                SigningCredentials = new SigningCredentials(_signingKey, SecurityAlgorithms.HmacSha256)
            };

            return _tokenHandler.WriteToken(_tokenHandler.CreateJwtSecurityToken(descriptor));
        }

        public bool DecodeToken(string token, out UserToken userToken)
        {
            // Ensures the out value is set on the failure path as well.
            userToken = default;
            // GenerateToken sets no issuer or audience, so neither is checked. With lifetime
            // checks off, an expired token still decodes and returns true.
            var parameters = new TokenValidationParameters
            {
                IssuerSigningKey = _signingKey,
                ValidateIssuerSigningKey = true,
                ValidateIssuer = false,
                ValidateAudience = false,
                ValidateLifetime = false
            };

            try
            {
                // Throws on a malformed token or a bad signature; the catch below turns that into
                // false.
                _tokenHandler.ValidateToken(token, parameters, out var validatedToken);
                var jwt = (JwtSecurityToken)validatedToken;
                userToken = new UserToken
                {
                    UserId = long.Parse(jwt.Claims.First(x => x.Type == BradezoClaimTypes.UserId).Value),
                    UserName = jwt.Claims.FirstOrDefault(x => x.Type == JwtRegisteredClaimNames.UniqueName)?.Value,
                    SessionId = long.Parse(jwt.Claims.First(x => x.Type == JwtRegisteredClaimNames.Sid).Value),
                    LogonDate = jwt.IssuedAt,
                    Validity = jwt.ValidTo - jwt.IssuedAt,
                    Token = token
                };
                return true;
            }
            catch (Exception)
            {
                // Any failure leaves userToken at its default value.
                return false;
            }
        }
    }
}
