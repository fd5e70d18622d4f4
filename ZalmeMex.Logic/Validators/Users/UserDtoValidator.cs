/*
 * Checks a user DTO's login, throwing WmsException in this order: when it is null or empty,
 * shorter than three characters, or refused by UserAccountHelper.IsValidLogin.
 */
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Validators.Users
{
    public static class UserDtoValidator
    {
        public static void Validate(UserDto dto)
        {
            if (string.IsNullOrEmpty(dto.Login))
            {
                throw new WmsException(ErrorMessages.CannotCreateUserWithoutLogin);
            }

            // This runs after the empty check, so Login is not null here. "ab" fails at this
            // check, while "abc" moves on to the helper check.
            if (dto.Login.Length < 3)
            {
                throw new WmsException(ErrorMessages.CannotCreateUserWithLoginShorterThan3Signs);
            }

            if (!UserAccountHelper.IsValidLogin(dto.Login))
            {
                throw new WmsException(ErrorMessages.UserLoginDoesNotMeetSecurityConditions);
            }
        }
    }
}
