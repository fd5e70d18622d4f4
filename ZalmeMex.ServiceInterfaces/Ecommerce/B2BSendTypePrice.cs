/*
 * Two-value price sending mode, price or discount, each with a localized description.
 */
using ZalmeMex.Common.Attributes;

namespace ZalmeMex.ServiceInterfaces.Ecommerce
{
    public enum B2BSendTypePrice
    {
        [LocalizedDescription("Price")]
        price,

        [LocalizedDescription("Discount")]
        discount
    }
}
