using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Material
{
    /// <summary>
    /// Size strategies: Custom (0, default) and List (1), each with display text.
    /// </summary>
    public enum MaterialSizeStrategy
    {
        [Description("Custom")]
        Custom,

        [Description("List")]
        List
    }
}
