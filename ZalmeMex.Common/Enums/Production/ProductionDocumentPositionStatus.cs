using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Production
{
    public enum ProductionDocumentPositionStatus
    {
        [Description("New")]
        New,

        [Description("Planned")]
        Planned,

        [Description("In progress")]
        InProgress,

        [Description("Done")]
        Done,

        [Description("Canceled")]
        Canceled,

        [Description("Extracted")]
        Extracted,

        [Description("Waiting")]
        Waiting,

        [Description("Released")]
        Released,

        [Description("Started")]
        Started,

        // The desktop cancels with Canceled; the server's commands and projections read Cancelled.
        [Description("Cancelled")]
        Cancelled = Canceled,

        // The desk and a closed delivery finish a line with Closed, which the projections read
        // as Done.
        [Description("Done")]
        Closed = Done
    }
}
