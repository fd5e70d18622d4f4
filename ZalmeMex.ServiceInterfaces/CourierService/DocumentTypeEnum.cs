/*
 * Four document choices serialized by name; ALL_DOCUMENTS is the last value (3) and follows the
 * three single kinds.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public enum DocumentTypeEnum
    {
        [EnumMember]
        WAYBILL1,

        [EnumMember]
        WAYBILL4,

        [EnumMember]
        LABELS,

        [EnumMember]
        ALL_DOCUMENTS,
    }
}
