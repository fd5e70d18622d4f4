namespace ZalmeMex.Common.Enums.Document
{
    /// <summary>
    /// Sales is the only member and the default, 0.
    /// </summary>
    public enum ShippingOrderType
    {
        Sales
    }
}
