using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    /// <summary>
    /// Values are implicit positions 0 to 4 and serialize by name.
    /// </summary>
    [DataContract]
    public enum AvisTypeEnum
    {
        [EnumMember]
        A0,

        [EnumMember]
        A1,

        [EnumMember]
        A2,

        [EnumMember]
        A3,

        [EnumMember]
        Email,
    }
}
