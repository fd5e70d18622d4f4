/*
 * Three label type codes serialized by name; LP is 0, which makes it the default.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public enum DhlLabelType
    {
        [EnumMember]
        LP,

        [EnumMember]
        BLP,

        [EnumMember]
        LBLP,
    }
}
