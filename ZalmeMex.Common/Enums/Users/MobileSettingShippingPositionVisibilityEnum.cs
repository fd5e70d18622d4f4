/*
 * Two choices: only the current warehouse (0, the default), or only existing sector stock (1).
 */
using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Users
{
    public enum MobileSettingShippingPositionVisibilityEnum
    {
        [Description("Only current warehouse")]
        OnlyCurrentWarehouse,

        [Description("Only with existing sector stock")]
        OnlyWithExistingSectorStock
    }
}
