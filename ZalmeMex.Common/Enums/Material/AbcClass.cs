using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Material
{
    /// <summary>
    /// ABC classes with no unknown member, so default(AbcClass) is A (0).
    /// </summary>
    public enum AbcClass
    {
        [Description("A")]
        A,

        [Description("B")]
        B,

        [Description("C")]
        C
    }
}
