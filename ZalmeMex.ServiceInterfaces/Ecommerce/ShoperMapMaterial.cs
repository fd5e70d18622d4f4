/*
 * Four ways to map materials. Explicit values 0 to 3 match the declaration order and keep each
 * number fixed if members are reordered. Each LocalizedDescription key equals its member name,
 * except that Ean uses the key EAN.
 */
using ZalmeMex.Common.Attributes;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.Ecommerce
{
    [DataContract]
    public enum ShoperMapMaterial
    {
        [EnumMember]
        [LocalizedDescription("Reference")]
        Reference = 0,

        [EnumMember]
        [LocalizedDescription("EAN")]
        Ean = 1,

        [EnumMember]
        [LocalizedDescription("ReferenceOrEan")]
        ReferenceOrEan = 2,

        [EnumMember]
        [LocalizedDescription("EanOrReference")]
        EanOrReference = 3
    }
}
