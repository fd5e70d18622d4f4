/*
 * Five languages numbered 1 to 5; an unset field holds 0, which names no member.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public enum GeisLanguage
    {
        [EnumMember]
        CZ = 1,

        [EnumMember]
        SK = 2,

        [EnumMember]
        EN = 3,

        [EnumMember]
        DE = 4,

        [EnumMember]
        PL = 5,
    }
}
