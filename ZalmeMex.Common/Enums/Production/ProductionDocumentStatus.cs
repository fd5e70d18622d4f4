using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Production
{
    public enum ProductionDocumentStatus
    {
        [Description("New")]
        New,

        [Description("Canceled")]
        Canceled,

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
        Cancelled = Canceled,

        // The desk finishes a document with Closed, the server's close reads Completed and the
        // projections and the line projection's order finish write Done: one finished state.
        [Description("Done")]
        Completed = Done,
        [Description("Done")]
        Closed = Done
    }
}
