/*
 * Carries a Windows account's username and password as a serializable entity, with both in the
 * data contract.
 */
using ZalmeMex.Common;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.SettingService
{
    [DataContract]
    public class WindowsUserDto : EntityDto<WindowsUserDto>
    {
        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }
    }
}
