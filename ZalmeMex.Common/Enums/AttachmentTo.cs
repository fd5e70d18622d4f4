namespace ZalmeMex.Common.Enums
{
    /// <summary>
    /// Owner kinds for attachments, from Invoice (0) to ShippingDocument (6).
    /// </summary>
    public enum AttachmentTo
    {
        Invoice,
        DeliveryDocument,
        Sell,
        Material,
        ProductDocument,
        PurchaseDocument,
        ShippingDocument
    }
}
