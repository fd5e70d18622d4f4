namespace ZalmeMex.Common.Enums.Invoice
{
    /// <summary>
    /// Material (0), Service, ServiceItem and Item (3); Material is the default.
    /// </summary>
    public enum InvoiceListItemType
    {
        Material,
        Service,
        ServiceItem,
        Item
    }
}
