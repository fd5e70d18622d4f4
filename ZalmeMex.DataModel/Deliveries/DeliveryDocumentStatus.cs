/*
 * Lists the statuses of a delivery document, each with an explicit number. The declaration order
 * groups the order, delivery, interior income and correction steps, while the values 0 to 14 are
 * each used once. Members from Undefined on continue from 15 to 41 and carry no Description.
 */
using System.ComponentModel;

namespace ZalmeMex.DataModel.Deliveries
{
    public enum DeliveryDocumentStatus
    {
        /// <summary>
        /// Descriptions repeat across groups. Delivery and InteriorIncome share one text, as do the
        /// three InProgress members and the three Finished members of the first three groups, so a
        /// description alone does not identify the status.
        /// </summary>
        [Description("Oczekuje na realizację")]
        Order = 0,
        [Description("Materiały w zamówieniu")]
        InOrder = 8,
        [Description("W trakcie realizacji")]
        OrderInProgress = 6,
        [Description("Zrealizowane")]
        OrderFinished = 1,
        [Description("Oczekuje na przyjęcie towaru")]
        Delivery = 2,
        [Description("W trakcie realizacji")]
        DeliveryInProgress = 9,
        [Description("Zrealizowane")]
        DeliveryFinished = 3,
        [Description("Błąd integracji")]
        DeliveryIntegrationError = 10,
        [Description("Oczekuje na przyjęcie towaru")]
        InteriorIncome = 4,
        [Description("W trakcie realizacji")]
        InteriorIncomeInProgress = 11,
        [Description("Zrealizowane")]
        InteriorIncomeFinished = 5,
        /// <summary>
        /// The correction statuses take 12 to 14, the last numbers before the block of the earlier
        /// model.
        /// </summary>
        [Description("Korekta - Oczekuje")]
        Correction = 12,
        [Description("Korekta - W trakcie realizacji")]
        CorrectionInProgress = 13,
        [Description("Korekta - Zrealizowana")]
        CorrectionFinished = 14,
        /// <summary>
        /// Statuses of the earlier status model, read by the data updaters that move documents to
        /// DocumentType and DocumentStatus; numbered after the values above.
        /// </summary>
        Undefined = 15,
        Reserved = 16,
        ReadyToIntake = 17,
        Completed = 18,
        PendingDraft = 19,
        PendingReady = 20,
        PendingCompleted = 21,
        PendingCancelled = 22,
        ReturnDraft = 23,
        ReturnReady = 24,
        ReturnCompleted = 25,
        InStoreDraft = 26,
        InStoreReady = 27,
        InStoreCompleted = 28,
        New = 29,
        DocumentsPrinted = 30,
        Accepted = 31,
        Error = 32,
        ErrorDocumentCreated = 33,
        ErrorAccepted = 34,
        ErrorRejected = 35,
        ZCompleted = 36,
        ZAccepted = 37,
        ZInProgress = 38,
        InternalMovementForShift = 39,
        InternalMovementForShiftCompleted = 40,
        InternalMovementForShiftNotConsumed = 41

    }
}
