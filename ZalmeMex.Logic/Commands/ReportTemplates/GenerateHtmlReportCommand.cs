/*
 * Request message for rendering items with a report template. Its result is a list of string
 * lists.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common.Reports;

namespace ZalmeMex.Logic.Commands.ReportTemplates
{
    public class GenerateHtmlReportCommand : UserRequest<List<List<string>>>
    {
        /// <summary>
        /// When copiesCount is omitted it defaults to 1.
        /// </summary>
        public GenerateHtmlReportCommand(ReportTemplateDto template, ICollection<object> itemList, int copiesCount = 1)
        {
            Template = template;
            ItemList = itemList;
            CopiesCount = copiesCount;
        }

        public ReportTemplateDto Template { get; set; }

        public ICollection<object> ItemList { get; set; }

        public int CopiesCount { get; set; }
    }
}
