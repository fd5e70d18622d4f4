namespace ZalmeMex.DataModel.Shipment
{
    /// <summary>
    /// Numbers are persisted and out of declaration order. For example, Invoiced is 6 but follows
    /// ShippingFinished at 3, so statuses must not be compared by magnitude.
    /// </summary>
    public enum ShippingDocumentStatus
    {
        Order = 0,
        Reservation = 8,
        OrderInProgress = 7,
        OrderFinished = 1,
        OrderCanceled = 16,
        Shipping = 2,
        ShippingInProgress = 13,
        ShippingFinished = 3,
        Invoiced = 6,
        ShippingIntegrationError = 14,
        InteriorOutcomeOrder = 9,
        InteriorOutcomeOrderReservation = 10,
        InteriorOutcomeOrderInProgress = 11,
        InteriorOutcomeOrderFinished = 12,
        InteriorOutcome = 4,
        InteriorOutcomeInProgress = 15,
        InteriorOutcomeFinished = 5,
        Correction = 17,
        CorrectionInProgress = 18,
        CorrectionFinished = 19,
    }

}
