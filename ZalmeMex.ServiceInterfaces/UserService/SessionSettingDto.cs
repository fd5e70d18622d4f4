/*
 * Entity data contract carrying a single session setting, the sliding expiration, as a plain
 * integer.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.UserService
{
    [DataContract]
    public class SessionSettingDto : EntityDto<SessionSettingDto>
    {
        [DataMember]
        public int SlidingExpiration { get; set; }
    }
}
