/*
 * Two category values serialized by name; Economic is 0, which makes it the default.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public enum PolishPostCategoryType
    {
        [EnumMember]
        Economic,

        [EnumMember]
        Priority
    }
}
