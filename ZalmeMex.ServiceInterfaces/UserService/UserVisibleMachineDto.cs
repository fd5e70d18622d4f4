/*
 * Entity data contract pairing one machine with a Selected flag that marks whether that machine is
 * chosen.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.ServiceInterfaces.UserService
{
    [DataContract]
    public class UserVisibleMachineDto : EntityDto<UserVisibleMachineDto>
    {
        [DataMember]
        public bool Selected { get; set; }

        [DataMember]
        public MachineDto Machine { get; set; }
    }
}
