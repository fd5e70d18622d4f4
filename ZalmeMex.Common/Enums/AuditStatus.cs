using System.ComponentModel;

namespace ZalmeMex.Common.Enums
{
    public enum AuditStatus
    {
        [Description("Plan")]
        Plan,

        [Description("Done")]
        Done,

        [Description("Collection")]
        Collection,

        [Description("In progress")]
        InProgress,

        // One state under the names its writers and readers use: an audit is created as Plan, which
        // linking a delivery at the desk reads as Draft, a handheld delivery as New and a handheld
        // shipment as Active.
        [Description("Plan")]
        Draft = Plan,

        [Description("Plan")]
        New = Plan,

        [Description("Plan")]
        Active = Plan
    }
}
