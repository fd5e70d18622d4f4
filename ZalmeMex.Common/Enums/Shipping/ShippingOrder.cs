/*
 * Lists ordering choices with Description texts, numbered 0 to 10: by expiration, import or
 * receiving date, by ascending quantity, by combined units, or by closest range, area or volume.
 * ExpirationDateSlow, with value 0, is the default.
 */
using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Shipping
{
    public enum ShippingOrder
    {
        [Description("Expiration date slow")]
        ExpirationDateSlow,

        [Description("Expiration date fast")]
        ExpirationDateFast,

        [Description("Import date")]
        ImportDate,

        [Description("Quantity ascending")]
        QuantityAscending,

        [Description("FIFO receiving date")]
        FIFOReceivingDate,

        [Description("LIFO receiving date")]
        LIFOReceivingDate,

        [Description("FIFO expiration date")]
        FIFOExpirationDate,

        [Description("Combine units")]
        CombineUnits,

        [Description("Closest range")]
        ClosestRange,

        [Description("Closest area")]
        ClosestArea,

        [Description("Closest volume")]
        ClosestVolume
    }
}
