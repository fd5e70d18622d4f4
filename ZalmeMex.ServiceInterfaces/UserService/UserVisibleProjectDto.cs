/*
 * Entity data contract pairing one project with a Selected flag that marks whether that project is
 * chosen.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.UserService
{
    [DataContract]
    public class UserVisibleProjectDto : EntityDto<UserVisibleProjectDto>
    {
        [DataMember]
        public bool Selected { get; set; }

        [DataMember]
        public ProjectDto Project { get; set; }
    }
}
