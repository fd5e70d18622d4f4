using System;

namespace ZalmeMex.Views.Helpers
{
    /// <summary>
    /// Enum represents extension of files that can be created when data from DevExpress grid is exported. It simplifies functionality of IExportTarget interface, authored by DevExpress team.
    /// </summary>
    public enum GridViewExportFileType
    {
        Xls,
        Xlsx,
        Pdf,
        Rtf,
        Html,
        Csv,
        /// <summary>
        /// Text is distinct from Csv. Each member needs its own mapping to an export call.
        /// </summary>
        Text
    }
}
