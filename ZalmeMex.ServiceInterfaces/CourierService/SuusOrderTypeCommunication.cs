/*
 * Two order types serialized by name: B2B (0, the default) and B2C.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public enum SuusOrderTypeCommunication
    {
        [EnumMember]
        B2B,

        [EnumMember]
        B2C
    }
}
