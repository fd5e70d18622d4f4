/*
 * Role shape reduced to a reference and a name, without the EntityDto base other DTOs here use.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.UserService
{
    [DataContract]
    public class RoleMobileDto
    {
        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
