using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Delivery
{
    /// <summary>
    /// Strategies for suggesting a delivery place, Master (0) to PickingOrder (3), each with
    /// display text.
    /// </summary>
    public enum DeliveryPlaceSuggestStrategy
    {
        [Description("Master")]
        Master,

        [Description("Default pallet location")]
        DefaultPalletLocation,

        [Description("Empty pallet")]
        EmptyPallet,

        [Description("Picking order")]
        PickingOrder
    }
}
