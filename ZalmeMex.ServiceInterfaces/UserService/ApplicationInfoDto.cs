/*
 * Carries application details for serialization: an end-of-validity date, the application name,
 * and the database's current schema version and data version as integers.
 */
using System;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.UserService
{
    [DataContract]
    public class ApplicationInfoDto
    {
        [DataMember]
        public DateTime ValidTo { get; set; }

        [DataMember]
        public string ApplicationName { get; set; }

        [DataMember]
        public int DatabaseCurrentSchemaVersion { get; set; }

        [DataMember]
        public int DatabaseCurrentDataVersion { get; set; }
    }
}
