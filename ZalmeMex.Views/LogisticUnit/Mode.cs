/*
 * Lists three modes; Standard comes first, so it is the zero default value.
 */
namespace ZalmeMex.Views.LogisticUnit
{
    public enum Mode
    {
        Standard,
        ShippingPosition,
        ReadOnly
    }
}
