/*
 * Status enum for shipping containers whose only member, New, is 0.
 */
namespace ZalmeMex.Common.Enums.Shipping
{
    public enum ShippingContainerStatus
    {
        New
    }
}
