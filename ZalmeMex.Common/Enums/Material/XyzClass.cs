using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Material
{
    /// <summary>
    /// Unlike AbcClass, XyzClass defaults to Unknown (0); X, Y and Z are 1 to 3.
    /// </summary>
    public enum XyzClass
    {
        [Description("Unknown")]
        Unknown,

        [Description("X")]
        X,

        [Description("Y")]
        Y,

        [Description("Z")]
        Z
    }
}
