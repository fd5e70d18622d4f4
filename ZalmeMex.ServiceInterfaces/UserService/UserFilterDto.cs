/*
 * Entity data contract whose only filter option is ShowRemoved.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.UserService
{
    [DataContract]
    public class UserFilterDto : EntityDto<UserFilterDto>
    {
        public UserFilterDto()
        {
            // False is also the bool default, and a DataContract deserializer that skips
            // constructors leaves it false too.
            ShowRemoved = false;
        }

        [DataMember]
        public bool ShowRemoved { get; set; }
    }
}
