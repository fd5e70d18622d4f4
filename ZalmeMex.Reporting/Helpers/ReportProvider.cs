/*
 * Defines the contract every report provider follows: it turns a data source into one or more
 * reports.
 */
using ZalmeMex.ServiceInterfaces.ReportService;
using DevExpress.XtraReports.UI;

namespace ZalmeMex.Reporting.Helpers
{
    public abstract class ReportProvider
    {

        public abstract XtraReport[] CreateReport(object dataSource);
    }
}
