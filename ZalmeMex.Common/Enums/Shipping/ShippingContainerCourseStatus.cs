namespace ZalmeMex.Common.Enums.Shipping
{
    /// <summary>
    /// New is the sole status, so a default value reads as New.
    /// </summary>
    public enum ShippingContainerCourseStatus
    {
        New
    }
}
