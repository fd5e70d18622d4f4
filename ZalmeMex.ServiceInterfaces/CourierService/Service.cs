/*
 * Two services with fixed values 38 and 200; any other integer, including the default 0, names no
 * member.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public enum Service
    {
        [EnumMember]
        Standard = 38,

        [EnumMember]
        MEBEL = 200
    }
}
