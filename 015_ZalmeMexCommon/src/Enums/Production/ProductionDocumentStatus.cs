using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Production
{
    public enum ProductionDocumentStatus
    {
        [Description("New")]
        New,

        [Description("Completed")]
        Completed,

        [Description("Canceled")]
        Canceled,

        [Description("Closed")]
        Closed,

        [Description("Released")]
        Released,

        [Description("Waiting")]
        Waiting,

        [Description("In progress")]
        InProgress,

        [Description("Done")]
        Done,

        [Description("Started")]
        Started,

        // The desktop cancels with Canceled; the server's commands and projections read Cancelled.
        [Description("Cancelled")]
        Cancelled = Canceled
    }
}
