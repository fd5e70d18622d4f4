using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Correction
{
    public enum CorrectionDocumentStatus
    {
        [Description("New")]
        New,

        [Description("Edition")]
        Edition,

        [Description("Closed")]
        Closed,

        [Description("In progress")]
        InProgress,

        [Description("In performing")]
        InPerforming,

        [Description("Accepted")]
        Accepted,

        [Description("Waiting for accept")]
        WaitingForAccept,

        [Description("Planned")]
        Planned
    }
}
