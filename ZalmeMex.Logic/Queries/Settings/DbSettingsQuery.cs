/*
 * An empty user request that asks for the stored database settings as DTOs.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Queries.Settings
{
    public class DbSettingsQuery : UserRequest<ICollection<DbSettingDto>>
    {
      
    }
}
