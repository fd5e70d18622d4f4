/*
 * Fifteen service codes serialized by name, with values 0 to 14 in declaration order; Express_24
 * is the default.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public enum ServicesGel
    {
        [EnumMember]
        Express_24,

        [EnumMember]
        Express_48,

        [EnumMember]
        Express_10,

        [EnumMember]
        Express_12,

        [EnumMember]
        Express_SA,

        [EnumMember]
        Express_10_S,

        [EnumMember]
        Palettiert_24,

        [EnumMember]
        Palettiert_48,

        [EnumMember]
        Palettiert_10,

        [EnumMember]
        Palettiert_12,

        [EnumMember]
        Palettiert_SA,

        /// <summary>
        /// Member names are the serialized text, so the underscores and mixed case in these names
        /// must match the other side exactly.
        /// </summary>
        [EnumMember]
        DUO_2_Mann_FVWS,

        [EnumMember]
        DUO_2_M_FVWS_PAL,

        [EnumMember]
        Express_ab_12,

        [EnumMember]
        Palettiert_ab_12,
    }
}
