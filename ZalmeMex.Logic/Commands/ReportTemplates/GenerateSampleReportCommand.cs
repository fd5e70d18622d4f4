/*
 * Bundles a report template and an item count into a request object whose declared result type is
 * a byte array.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common.Reports;

namespace ZalmeMex.Logic.Commands.ReportTemplates
{
    public class GenerateSampleReportCommand : UserRequest<byte[]>
    {
        public ReportTemplateDto ReportTemplateDto { get; set; }
        public int ItemsCount { get; set; }

        /// <summary>
        /// Stores both arguments as given, with no null or range check.
        /// </summary>
        public GenerateSampleReportCommand(ReportTemplateDto reportTemplateDto, int itemsCount)
        {
            ReportTemplateDto = reportTemplateDto;
            ItemsCount = itemsCount;
        }
    }
}
