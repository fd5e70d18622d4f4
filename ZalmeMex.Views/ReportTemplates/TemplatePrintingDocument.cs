/*
 * Carries what is needed to print one document from a report template: its identifiers, data type,
 * default template and file name, plus an untyped payload.
 */
using System.Collections.Generic;

using ReportDataType = ZalmeMex.Common.Enums.Reports.ReportDataType;

namespace ZalmeMex.Views.ReportTemplates
{
    public class TemplatePrintingDocument
    {
        public long DocumentId { get; set; }
        public long DocumentNumberId { get; set; }
        public ReportDataType ReportDataType { get; set; }
        public long DefaultReportTemplate { get; set; }
        public bool DocumentTypeHasManyReportsTemplates { get; set; }
        public string DefaultFileName { get; set; }
        public object Obj { get; set; }

        /// <summary>
        /// Starts as an empty list, so callers can add to it without a null check.
        /// </summary>
        public List<long> DefaultTemplates = new List<long>();
    }
}
