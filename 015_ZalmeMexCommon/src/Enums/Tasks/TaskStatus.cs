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

        [Description("Draft")]
        Draft,

        [Description("In progress")]
        InProgress
    }
}
