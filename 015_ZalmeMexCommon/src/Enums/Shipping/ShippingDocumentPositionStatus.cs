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

        [Description("Packed")]
        Packed,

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
        Confirmed
    }
}
