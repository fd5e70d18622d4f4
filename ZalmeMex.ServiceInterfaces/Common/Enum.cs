/*
 * Two enums: GravityText gives five placement values and VariableType gives three kinds of
 * variable source. Each member has a LocalizedDescription key and a data contract name, and
 * VariableType also defines five aliases.
 */
using ZalmeMex.Common.Attributes;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.Common
{
    [DataContract]
    public enum GravityText
    {
        [LocalizedDescription("None")]
        [EnumMember]
        None,

        [LocalizedDescription("Left")]
        [EnumMember]
        Left,

        [LocalizedDescription("Right")]
        [EnumMember]
        Right,

        [LocalizedDescription("Top")]
        [EnumMember]
        Top,

        [LocalizedDescription("Bottom")]
        [EnumMember]
        Bottom
    }

    [DataContract]
    public enum VariableType
    {
        [LocalizedDescription("Constant")]
        [EnumMember]
        Constant,

        [LocalizedDescription("FieldBinding")]
        [EnumMember]
        FieldBinding,

        [LocalizedDescription("CSharpScript")]
        [EnumMember]
        CSharpScript,

        /// <summary>
        /// Aliases reuse existing values. Variable and Regex both equal FieldBinding (1), so
        /// ToString on 1 may return any of the three names, and a switch cannot list two of them as
        /// separate cases.
        /// </summary>
        Standard = Constant,
        Variable = FieldBinding,
        Regex = FieldBinding,
        Function = CSharpScript,
        CsScript = CSharpScript
    }
}
