namespace ZalmeMex.Common.Enums
{
    /// <summary>
    /// Resource owners, Item (0) to ProductDocument (3); Item is the default.
    /// </summary>
    public enum ResourceTo
    {
        Item,
        LogisticUnit,
        Material,
        ProductDocument
    }
}
