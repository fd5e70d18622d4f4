using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Production
{
    /// <summary>
    /// Price strategies, GivenByPositionConstructor (0) to List (6), each with display text. The
    /// first member is the default value.
    /// </summary>
    public enum PriceStrategy
    {
        [Description("Given by position constructor")]
        GivenByPositionConstructor,

        [Description("Use direct path")]
        UseDirectPath,

        [Description("Theoretical price")]
        TheoreticalPrice,

        [Description("Simple")]
        Simple,

        [Description("Use price group")]
        UsePriceGroup,

        [Description("Use outbound price")]
        UseOutboundPrice,

        [Description("List")]
        List
    }
}
