/*
 * Two services numbered 1 and 2; zero, the default, is not a member.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public enum GeisService
    {
        [EnumMember]
        Parcel = 1,

        [EnumMember]
        Cargo = 2
    }
}
