using System.ComponentModel;

namespace ZalmeMex.Common.Enums
{
    public enum AuditStatus
    {
        [Description("New")]
        New,

        [Description("Plan")]
        Plan,

        [Description("Done")]
        Done,

        [Description("Draft")]
        Draft,

        [Description("Collection")]
        Collection,

        [Description("In progress")]
        InProgress,

        [Description("Active")]
        Active
    }
}
