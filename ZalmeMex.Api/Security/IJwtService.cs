/*
 * Contract for encoding a UserToken as a JWT string and decoding it back.
 */
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Api.Security
{
    public interface IJwtService
    {
        string GenerateToken(UserToken userToken);
        bool DecodeToken(string token, out UserToken userToken);
    }
}
