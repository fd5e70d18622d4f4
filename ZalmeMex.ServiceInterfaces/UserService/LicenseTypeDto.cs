/*
 * Four license states serialized by name; Trial is 0, so an unset field reads as Trial rather than
 * Invalid.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.UserService
{
    [DataContract]
    public enum LicenseTypeDto
    {
        [EnumMember]
        Trial,

        [EnumMember]
        EndTrial,

        [EnumMember]
        Full,

        [EnumMember]
        Invalid
    }
}
