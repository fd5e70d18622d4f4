/*
 * Two label formats serialized by name; PDF is 0, which makes it the default.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public enum LabelFormat
    {
        [EnumMember]
        PDF,

        [EnumMember]
        PDFA4
    }
}
