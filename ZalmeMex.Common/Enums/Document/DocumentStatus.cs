using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Document
{
    public enum DocumentStatus
    {
        [Description("New")]
        New,

        [Description("None")]
        None,

        [Description("In progress")]
        InProgress,

        [Description("Edition")]
        Edition,

        [Description("Closed")]
        Closed,

        [Description("Partialy delivered")]
        PartialyDelivered,

        [Description("Cancelled")]
        Cancelled,

        [Description("In process")]
        InProcess,

        [Description("Edit")]
        Edit,

        [Description("Wait")]
        Wait,

        [Description("Finished")]
        Finished,

        [Description("Close")]
        Close = Finished,

        [Description("Work")]
        Work,

        [Description("Opened")]
        Opened,

        [Description("Started")]
        Started,

        [Description("Shipped")]
        Shipped,

        [Description("Reserved")]
        Reserved,

        [Description("In archive")]
        InArchive,

        [Description("Printed")]
        Printed,

        [Description("Shipped and finished")]
        ShippedAndFinished,

        [Description("Is started")]
        IsStarted,

        [Description("Partially finished")]
        PartiallyFinished,

        [Description("Ended")]
        Ended,

        [Description("Finished receipt")]
        FinishedReceipt,

        [Description("Exported")]
        Exported,

        [Description("Correction")]
        Correction,

        [Description("Building")]
        Building,

        [Description("Building from external system")]
        BuildingFromExternalSystem,

        [Description("Initiated")]
        Initiated,

        [Description("Declared")]
        Declared,

        // The handheld's names for a receipt that is new or partly delivered.
        Recorded = New,
        PartiallyReceived = PartialyDelivered,

        // The names the delete, reservation and handheld-list handlers give a new document.
        EnterState = New,
        Progress = New,
        Created = New,

        // A document with nothing done on it yet, as the shipping order's status update, the
        // delivery's in-orders and the delivery labels name it.
        [Description("New")]
        Open = New,

        // The Shoplo status sync's names for a shop order that is new, in progress, cancelled or
        // finished; the Shoper and PrestaShop sync name the cancelled order Rejected.
        [Description("New")]
        PrzeslanoDoMagazynu = New,
        [Description("In progress")]
        WMagazynie = InProgress,
        [Description("Cancelled")]
        Anulowano = Cancelled,
        [Description("Completed")]
        Zakonczono = Completed,
        [Description("Cancelled")]
        Rejected = Cancelled,

        // A correction's receipt and issue are created in Edition, which the desk's automatic
        // receipt and issue of a correction read as AwaitsProcessing.
        [Description("Edition")]
        AwaitsProcessing = Edition,

        // A received delivery and a released shipping are Closed on the server; the desk's
        // correction and invoice commands and the correction editor read them as Confirmed.
        [Description("Closed")]
        Confirmed = Closed,

        // A finished receipt or release is Closed under the names the analyses read; a delivery
        // order with no delivery is New, and a partly delivered one is in Work, the states the
        // delivery projection knows.
        [Description("Closed")]
        Completed = Closed,
        [Description("Closed")]
        StatusEnding = Closed,
        [Description("New")]
        Unconfirmed = New,
        [Description("Work")]
        PartiallyClosed = Work,

        // A document being picked on a handheld is InProgress, the state the shipping projection
        // and the handheld list know; the Shoper and PrestaShop status syncs name it Executed.
        [Description("In progress")]
        Processing = InProgress,
        [Description("In progress")]
        MobileProcessing = InProgress,
        [Description("In progress")]
        Executed = InProgress
    }
}
