/*
 * Two choices with Description texts; NoStock, value 0, is the default.
 */
using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Users
{
    public enum MobileSettingContinousStockEnum
    {
        [Description("No stock")]
        NoStock,

        [Description("Manual")]
        Manual
    }
}
