using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Correction
{
    public enum CorrectionDocumentStatus
    {
        [Description("New")]
        New,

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

        // One state under the names its writers and readers use: saving a correction writes
        // Edition, which the web edit page and the shipping projection read as New and the web
        // line toolbar as Planned.
        [Description("New")]
        Edition = New,

        [Description("New")]
        Planned = New
    }
}
