/*
 * Lists the statuses of a shipping document, with no Description attributes. Explicit numbers let
 * order, reservation, shipping, invoicing, interior outcome and correction steps be grouped in
 * declaration order, while the values 0 to 19 are each used once. Members from Undefined on run
 * from 20 to 58.
 */
namespace ZalmeMex.DataModel.Shipment
{
    public enum ShippingDocumentStatus
    {
        /// <summary>
        /// Shared names carry different numbers than in DeliveryDocumentStatus. For example,
        /// OrderInProgress is 7 here and 6 there, and Correction is 17 here and 12 there, so a
        /// value cast from one enum to the other lands on a different status.
        /// </summary>
        Order = 0,
        Reservation = 8,
        OrderInProgress = 7,
        OrderFinished = 1,
        /// <summary>
        /// OrderCanceled takes 16, a number after the interior outcome range, though it is listed
        /// with the order steps.
        /// </summary>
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
        /// <summary>
        /// Statuses of the earlier status model, read by the data updaters that move documents to
        /// DocumentType and DocumentStatus; numbered after the values above.
        /// </summary>
        Undefined = 20,
        OutboundingReserved = 21,
        ReadyForOutbounding = 22,
        OutboundingCompleted = 23,
        RestoreFromArchive = 24,
        PendingDraft = 25,
        PendingReady = 26,
        PendingDeleted = 27,
        PendingCancelled = 28,
        PendingCompleted = 29,
        ReturnDraft = 30,
        ReturnReserved = 31,
        ReturnReady = 32,
        ReturnCompleted = 33,
        ExportReturnDraft = 34,
        ExportReturnReady = 35,
        ExportReturnCompleted = 36,
        InStoreDraft = 37,
        InStoreReady = 38,
        InStoreCompleted = 39,
        New = 40,
        Preparing = 41,
        PrepareError = 42,
        Prepared = 43,
        PreparingByGroup = 44,
        PreparingError = 45,
        PreparingRejected = 46,
        PreparingRejectedWithCorr = 47,
        PreparingCorrectedError = 48,
        PreparingCorrectedRejected = 49,
        PreparingCorrected = 50,
        PreparingCorrectedPrepared = 51,
        PreparingWithCorrection = 52,
        PreparingWithCorrectionPrepared = 53,
        PrepareShipping = 54,
        Shipped = 55,
        ShippedWithReject = 56,
        ShippedWithRejectCorrected = 57,
        ShippedWithRejectCorrectedPrepared = 58
    }

}
