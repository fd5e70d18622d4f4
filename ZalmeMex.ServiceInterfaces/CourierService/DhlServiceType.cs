/*
 * Five service codes serialized by name, with values 0 to 4; AH is 0, which makes it the default.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public enum DhlServiceType
    {
        [EnumMember]
        AH,

        [EnumMember]
        D09,

        [EnumMember]
        D12,
        
        [EnumMember]
        EK,
        
        [EnumMember]
        PI
    }
}
