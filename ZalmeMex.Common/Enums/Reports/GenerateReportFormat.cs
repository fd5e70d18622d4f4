namespace ZalmeMex.Common.Enums.Reports
{
    /// <summary>
    /// Pdf is the only format and the default value, 0.
    /// </summary>
    public enum GenerateReportFormat
    {
        Pdf
    }
}
