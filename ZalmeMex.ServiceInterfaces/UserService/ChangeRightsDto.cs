/*
 * Describes one change to rights as two RightDto collections: the rights being granted and the
 * rights being revoked. Both are sent together as one serializable object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.UserService
{
    [DataContract]
    public class ChangeRightsDto : EntityDto<ChangeRightsDto>
    {
        [DataMember]
        public ICollection<RightDto> GrantedRights { get; set; }

        [DataMember]
        public ICollection<RightDto> RevokedRights { get; set; }
    }
}
