using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Shipping
{
    public enum ShippingDocumentPositionStatus
    {
        [Description("None")]
        None,

        [Description("New")]
        New,

        [Description("Unrealised")]
        Unrealised,

        [Description("Not issued")]
        NotIssued,

        [Description("Waiting")]
        Waiting,

        [Description("Not completed")]
        NotCompleted,

        [Description("In progress")]
        InProgress,

        [Description("Closed")]
        Closed,

        [Description("Not processed")]
        NotProcessed,

        [Description("Processing")]
        Processing,

        [Description("Completed")]
        Completed,

        [Description("Started")]
        Started,

        [Description("Confirmed")]
        Confirmed,

        // One state under the names its writer and reader use: the handheld's confirm writes
        // Packed, which the handheld position layout colours as Confirmed.
        [Description("Confirmed")]
        Packed = Confirmed
    }
}
