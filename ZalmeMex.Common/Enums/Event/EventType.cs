namespace ZalmeMex.Common.Enums.Event
{
    /// <summary>
    /// OperationProperty stays the last value: the version-15 data update clamps every older
    /// value above it to it.
    /// </summary>
    public enum EventType
    {
        Invoice,
        InvoicePosition,
        InvoiceEmission,
        InvoiceImplementation,
        InvoicePositionRemoval,
        DocumentConfirmed,
        CorrectionDocumentPositionCorrection,
        Correction,
        InvoiceAdded,
        PurchaseDocument,
        PurchaseDocumentPosition,
        Add,
        Edit,
        RemovePosition,
        AddPosition,
        AuthenticationEvent,
        Other,
        DocumentUpdated,
        DocumentCreated,
        DocumentPositionUpdated,
        DocumentPositionCreated,
        PositionStatusChanged,
        PositionPerformed,
        Remove,
        PositionDelete,
        Reserve,
        ShippingPerformCorrection,
        Delete,
        Create,
        TerminalEvents,
        OperationProperty
    }
}
