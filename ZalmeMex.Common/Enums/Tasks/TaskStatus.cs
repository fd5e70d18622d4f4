using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Tasks
{
    public enum TaskStatus
    {
        [Description("New")]
        New,

        [Description("Completed")]
        Completed,

        [Description("Rejected")]
        Rejected,

        [Description("In progress")]
        InProgress,

        // One state under the names its writers and readers use: a task is created New (and
        // deleted only while New), which starting reads as Draft and suspending writes back.
        [Description("New")]
        Draft = New
    }
}
