using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Movement
{
    public enum MovementDocumentPositionStatus
    {
        [Description("Draft")]
        Draft,

        [Description("In progress")]
        InProgress,

        [Description("Canceled")]
        Canceled,

        [Description("Processed")]
        Processed,

        [Description("Executed")]
        Executed,

        [Description("Taken")]
        Taken,

        // One state under the names its writers and readers use: a line the handheld has not
        // taken yet is Draft (a line made at the desk starts at 0), which cancelling its last take
        // writes as NotProcessed and the replenishment optimisation as Open; a finished line is
        // Executed, which the handheld position layout colours as Finished.
        [Description("Draft")]
        NotProcessed = Draft,

        [Description("Draft")]
        Open = Draft,

        [Description("Executed")]
        Finished = Executed
    }
}
