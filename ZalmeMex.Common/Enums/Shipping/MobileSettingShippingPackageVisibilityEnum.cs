using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Shipping
{
    /// <summary>
    /// Only None is defined; it is 0 and the default.
    /// </summary>
    public enum MobileSettingShippingPackageVisibilityEnum
    {
        None
    }
}
