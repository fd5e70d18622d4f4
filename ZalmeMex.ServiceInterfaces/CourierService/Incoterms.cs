/*
 * Thirteen trade term codes serialized by name, with values 0 to 12 in declaration order.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.CourierService
{
    [DataContract]
    public enum Incoterms
    {
        [EnumMember]
        CRF,

        [EnumMember]
        CIF,

        [EnumMember]
        CIP,

        [EnumMember]
        CPT,

        [EnumMember]
        DAG,

        [EnumMember]
        DAP,

        [EnumMember]
        DAT,

        [EnumMember]
        DDP,

        /// <summary>
        /// The contract name is the member name, so this value is serialized as the text _ES,
        /// underscore included.
        /// </summary>
        [EnumMember]
        _ES,

        [EnumMember]
        EXW,

        [EnumMember]
        FAS,

        [EnumMember]
        FCA,

        [EnumMember]
        FOB
    }
}
