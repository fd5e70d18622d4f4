namespace ZalmeMex.Common.Enums.Mail
{
    /// <summary>
    /// Mail template kinds, SentShippingOrder (0) to DocumentType (6); the first is the default.
    /// </summary>
    public enum MailTemplateType
    {
        SentShippingOrder,
        AddingNewShippingOrder,
        SendingAttachments,
        ShippingOrderSent,
        ShippingOrderNew,
        InvoiceAttachments,
        DocumentType
    }
}
