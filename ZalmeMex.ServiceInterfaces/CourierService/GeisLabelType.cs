/*
 * Five label formats numbered from 1, so the default value 0 matches no member and must be set
 * explicitly.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public enum GeisLabelType
    {
        [EnumMember]
        PDFA4 = 1,

        [EnumMember]
        EPL = 2,

        [EnumMember]
        ZPL = 3,

        [EnumMember]
        BMP = 4,

        [EnumMember]
        PDFA6 = 5,
    }
}
