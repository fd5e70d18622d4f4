using System.ComponentModel;

namespace ZalmeMex.Common.Enums.Document
{
    /// <summary>
    /// Export states with display text, New (0) to Successfull (5). Success (2) and Successfull (5)
    /// are distinct values.
    /// </summary>
    public enum DocumentExportStatus
    {
        [Description("New")]
        New,

        [Description("Waiting")]
        Waiting,

        [Description("Success")]
        Success,

        [Description("To export")]
        ToExport,

        [Description("Other")]
        Other,

        [Description("Successfull")]
        Successfull
    }
}
