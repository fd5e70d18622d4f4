/*
 * Eight pack type codes in alphabetical order, serialized by name; BEL is 0 and the default, and
 * WOR is 7.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public enum SuusPackType
    {
        [EnumMember]
        BEL,

        [EnumMember]
        COL,

        [EnumMember]
        EUR,

        [EnumMember]
        HB,

        [EnumMember]
        PAL,

        [EnumMember]
        SKR,

        [EnumMember]
        WIA,

        [EnumMember]
        WOR
    }
}
