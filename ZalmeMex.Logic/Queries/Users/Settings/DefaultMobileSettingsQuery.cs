/*
 * Parameterless request for a mobile setting filled with built-in defaults; nothing in it
 * identifies a user.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Queries.Users.Settings
{
    public class DefaultMobileSettingsQuery : UserRequest<MobileSettingDto>
    {
        public DefaultMobileSettingsQuery()
        {
        }
    }
}
