/*
 * Subtitle choices with Description texts, numbered 0 to 3; None is the default.
 */
using System.ComponentModel;

namespace ZalmeMex.Common.Enums
{
    public enum Subtitle
    {
        [Description("None")]
        None,

        [Description("Order number")]
        OrderNumber,

        [Description("External order number")]
        ExternalOrderNumber,

        [Description("Original")]
        Original
    }
}
