/*
 * Request for the cache settings of the user whose Id is given; if that user has none, its handler
 * creates and stores them.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Queries.Users.Settings
{
    public class CacheSettingsQuery : UserRequest<CacheSettingDto>
    {
        public long Id { get; set; }

        public CacheSettingsQuery(long id)
        {
            this.Id = id;
        }
    }
}
