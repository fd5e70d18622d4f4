using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Movement
{
    public enum MovementDocumentStatus
    {
        [Description("Draft")]
        Draft,

        [Description("Started manually")]
        StartedManually,

        [Description("Ended manually")]
        EndedManually,

        [Description("Executed")]
        Executed,

        [Description("In progress")]
        InProgress,

        [Description("Finished")]
        Finished,

        [Description("Completed")]
        Completed,

        [Description("Staged")]
        Staged,

        // One state under the names its writers and readers use: a document is created as Draft,
        // which the handheld take reads as New and the ad-hoc move as NotAssigned; the take writes
        // InProcces, which the handheld list colours as InProgress.
        [Description("Draft")]
        New = Draft,

        [Description("Draft")]
        NotAssigned = Draft,

        [Description("In progress")]
        InProcces = InProgress
    }
}
