namespace ZalmeMex.Views.Common.Ribbon
{
    /// <summary>
    /// A view marked with <see cref="RibbonReportsCommandAttribute"/>: the print page of the ribbon
    /// prints, previews and designs its report.
    /// </summary>
    public interface IPrintableReportView
    {
        void ShowPrintDialog();

        void ShowPrintPreview();

        void ShowReportDesigner();
    }
}
