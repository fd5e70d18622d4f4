/*
 * Minimal user data contract for mobile use: id, login and password only, without the EntityDto
 * base.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.UserService
{

    [DataContract]
    public class UserMobileDto
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Login { get; set; }

        [DataMember]
        public string Password { get; set; }
    }
}
