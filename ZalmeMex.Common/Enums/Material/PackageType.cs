using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Material
{
    /// <summary>
    /// Package kinds; Unknown (0) is the default, and the named pallet types follow.
    /// </summary>
    public enum PackageType
    {
        [Description("Unknown")]
        Unknown,

        [Description("AVPAL120")]
        AVPAL120,

        [Description("EPAL")]
        EPAL,

        [Description("Pallet")]
        Pallet
    }
}
