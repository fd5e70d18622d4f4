/*
 * Single-member enum: PutOneUnitIntoPackage, value 0, with a Description text.
 */
using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Shipping
{
    public enum UnitShippingPackageStrategy
    {
        [Description("Put one unit into package")]
        PutOneUnitIntoPackage
    }
}
