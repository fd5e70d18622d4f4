using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Movement
{
    public enum MovementDocumentStatus
    {
        [Description("New")]
        New,

        [Description("Not assigned")]
        NotAssigned,

        [Description("Started manually")]
        StartedManually,

        [Description("Ended manually")]
        EndedManually,

        [Description("Draft")]
        Draft,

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
