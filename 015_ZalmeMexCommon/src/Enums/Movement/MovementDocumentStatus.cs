using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Movement
{
    public enum MovementDocumentStatus
    {
        [Description("Draft")]
        Draft,

        [Description("New")]
        New,

        [Description("Not assigned")]
        NotAssigned,

        [Description("Started manually")]
        StartedManually,

        [Description("Ended manually")]
        EndedManually,

        [Description("Executed")]
        Executed,

        [Description("In procces")]
        InProcces,

        [Description("In progress")]
        InProgress,

        [Description("Finished")]
        Finished,

        [Description("Completed")]
        Completed,

        [Description("Staged")]
        Staged
    }
}
