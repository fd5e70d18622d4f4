/*
 * Lists 37 country codes in alphabetical order, each serialized by its name. Values are implicit,
 * so inserting a code shifts every later integer; this affects only code that casts to int, since
 * the serialized form is the name.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public enum CountryGel
    {
        /// <summary>
        /// Value 0, so an unset field reads as A.
        /// </summary>
        [EnumMember]
        A,

        [EnumMember]
        AL,

        [EnumMember]
        AND,

        [EnumMember]
        B,

        [EnumMember]
        BG,

        [EnumMember]
        BIH,

        [EnumMember]
        CG,

        [EnumMember]
        CH,

        [EnumMember]
        CZ,

        [EnumMember]
        D,

        [EnumMember]
        DK,

        [EnumMember]
        E,

        [EnumMember]
        EST,

        [EnumMember]
        F,

        [EnumMember]
        FIN,

        [EnumMember]
        FL,

        [EnumMember]
        GB,

        [EnumMember]
        H,

        [EnumMember]
        HR,

        [EnumMember]
        I,

        [EnumMember]
        IRL,

        [EnumMember]
        KOS,

        [EnumMember]
        L,

        [EnumMember]
        LT,

        [EnumMember]
        LV,

        [EnumMember]
        MD,

        [EnumMember]
        MK,

        [EnumMember]
        MNE,

        [EnumMember]
        N,

        [EnumMember]
        NL,

        [EnumMember]
        P,

        [EnumMember]
        PL,

        [EnumMember]
        RO,

        [EnumMember]
        S,

        [EnumMember]
        SK,

        [EnumMember]
        SLO,

        /// <summary>
        /// Last member, value 36.
        /// </summary>
        [EnumMember]
        UA
    }
}
