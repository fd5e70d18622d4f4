using System.ComponentModel;

namespace ZalmeMex.Common.Enums.LogisticUnits
{
    /// <summary>
    /// Search scopes with display text: Material (0, the default), TransportableUnit (1) and
    /// ShippingPosition (2).
    /// </summary>
    public enum UnitSearchScope
    {
        [Description("Material")]
        Material,

        [Description("Transportable unit")]
        TransportableUnit,

        [Description("Shipping position")]
        ShippingPosition
    }
}
