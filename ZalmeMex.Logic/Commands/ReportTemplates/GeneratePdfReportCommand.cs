/*
 * Carries a report template, the objects to print and a copy count to its handler; the byte[] type
 * argument of the base sets the result type.
 */
using System.Collections.Generic;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common.Reports;

namespace ZalmeMex.Logic.Commands.ReportTemplates
{
    public class GeneratePdfReportCommand : UserRequest<byte[]>
    {
        /// <summary>
        /// copiesCount defaults to 1; the list is stored as given.
        /// </summary>
        public GeneratePdfReportCommand(ReportTemplateDto template, ICollection<object> itemList, int copiesCount = 1)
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
