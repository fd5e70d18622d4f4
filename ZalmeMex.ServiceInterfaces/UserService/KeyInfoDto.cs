/*
 * Serializable key details: the party it was issued to, its issue and expiry dates, an integer
 * version type, and a free-text details string.
 */
using System;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.UserService
{
    [DataContract]
    public class KeyInfoDto
    {
        [DataMember]
        public string IssuedTo { get; set; }

        [DataMember]
        public DateTime IssueDate { get; set; }

        [DataMember]
        public DateTime ValidTo { get; set; }

        [DataMember]
        public int VersionType { get; set; }

        [DataMember]
        public string Details { get; set; }
    }
}
