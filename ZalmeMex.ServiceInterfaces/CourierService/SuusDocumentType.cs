/*
 * Two document kinds whose lowercase names are serialized as written; label is 0, which makes it
 * the default.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public enum SuusDocumentType
    {
        [EnumMember]
        label,

        [EnumMember]
        labelA6
    }
}
