namespace ZalmeMex.Common.Enums.Event
{
    /// <summary>
    /// OperationProperty stays the last value: the version-15 data update clamps every older
    /// value above it to it.
    /// </summary>
    public enum EventTransactionType
    {
        Negative,
        Input,
        FinancialAndRealizableInput,
        Add,
        T1,
        Delete,
        PurchaseDocumentIncome,
        AuthenticationEvent,
        Other,
        ProductionDocument,
        InnerTransportation,
        Shipping,
        Commission,
        ProductionConsumption,
        Delivering,
        Return,
        ProductionDelivering,
        RegularDeliveryReservation,
        InterimDownloadReservation,
        ProformaDeliveryReservation,
        RegularShippingReservation,
        InterimShippingReservation,
        ProformaShippingReservation,
        RecipientRemove,
        SupplierRemove,
        MaterialRemove,
        UserRemove,
        LogisticUnitDelete,
        Padd,
        InputDocument,
        UserEvent,
        OperationProperty
    }
}
