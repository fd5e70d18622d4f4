/*
 * Four material search choices serialized by name; All is 0, so an unset field reads as All.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public enum MaterialTypeSearchEnumDto
    {
        [EnumMember]
        All,

        [EnumMember]
        Product,

        [EnumMember]
        Raw,

        [EnumMember]
        Package
    }
}
