/*
 * Request for the stored mobile setting of a user; Id is the user's identifier, and the answer may
 * be null.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Queries.Users.Settings
{
    public class MobileSettingsQuery : UserRequest<MobileSettingDto>
    {
        public long Id { get; set; }

        public MobileSettingsQuery(long id)
        {
            this.Id = id;
        }
    }
}
