using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Movement
{
    public enum MovementDocumentPositionStatus
    {
        [Description("In progress")]
        InProgress,

        [Description("Canceled")]
        Canceled,

        [Description("Processed")]
        Processed,

        [Description("Not processed")]
        NotProcessed,

        [Description("Executed")]
        Executed,

        [Description("Draft")]
        Draft,

        [Description("Open")]
        Open,

        [Description("Taken")]
        Taken,

        [Description("Finished")]
        Finished
    }
}
