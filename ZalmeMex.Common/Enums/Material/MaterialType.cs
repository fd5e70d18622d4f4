using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Material
{
    /// <summary>
    /// Material kinds, PhysicalGoods (0) to Service (8), each with display text. PhysicalGoods is
    /// the default. Raw (7) and RawMaterial (3) are separate values, as are Package (2) and
    /// Packaging (5).
    /// </summary>
    public enum MaterialType
    {
        [Description("Physical goods")]
        PhysicalGoods,

        [Description("Logistic unit")]
        LogisticUnit,

        [Description("Package")]
        Package,

        [Description("Raw material")]
        RawMaterial,

        [Description("No stock")]
        NoStock,

        [Description("Packaging")]
        Packaging,

        [Description("Product")]
        Product,

        [Description("Raw")]
        Raw,

        [Description("Service")]
        Service
    }
}
