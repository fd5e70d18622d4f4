using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Shipping
{
    public enum ShippingDocumentPositionStatus
    {
        [Description("None")]
        None,

        [Description("Unrealised")]
        Unrealised,

        [Description("Not issued")]
        NotIssued,

        [Description("Waiting")]
        Waiting,

        [Description("Not completed")]
        NotCompleted,

        [Description("Closed")]
        Closed,

        [Description("Processing")]
        Processing,

        [Description("Started")]
        Started,

        [Description("Confirmed")]
        Confirmed,

        // One state under the names its writer and reader use: the handheld's confirm writes
        // Packed, which the handheld position layout colours as Confirmed and the projection
        // that takes down the order's reservation reads as Completed.
        [Description("Confirmed")]
        Packed = Confirmed,
        [Description("Confirmed")]
        Completed = Confirmed,

        // A line made at the desk or the shop import is None, which the pick projection reads as
        // NotProcessed and the order's close as New; a picked line is Processing, which the
        // handheld's close check reads as InProgress.
        [Description("None")]
        New = None,
        [Description("None")]
        NotProcessed = None,
        [Description("Processing")]
        InProgress = Processing
    }
}
