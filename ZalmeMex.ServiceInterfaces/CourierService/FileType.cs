/*
 * Five file type codes serialized by name, with values 0 to 4; NF is the default.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public enum FileType
    {
        [EnumMember]
        NF,

        [EnumMember]
        IF,

        [EnumMember]
        WD,

        [EnumMember]
        FL,

        [EnumMember]
        RecordTL
    }
}
