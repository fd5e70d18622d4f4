/*
 * Entity data contract pairing one material with a Selected flag that marks whether that package
 * is chosen.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.ServiceInterfaces.UserService
{
    [DataContract]
    public class UserVisiblePackageDto : EntityDto<UserVisiblePackageDto>
    {
        [DataMember]
        public bool Selected { get; set; }

        [DataMember]
        public MaterialDto Material { get; set; }
    }
}
