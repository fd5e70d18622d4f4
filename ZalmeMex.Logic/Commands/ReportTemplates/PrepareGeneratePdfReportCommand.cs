/*
 * Holds the inputs for one PDF generation request: template id, item ids, a JSON string and a
 * copies count that defaults to 1.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.ReportTemplates
{
    public class PrepareGeneratePdfReportCommand : UserRequest<byte[]>
    {
        public long TemplateId { get; }
        public ICollection<long> ItemIdList { get; }
        public int CopiesCount { get; }

        public PrepareGeneratePdfReportCommand(
            long templateId, 
            ICollection<long> itemIdList, 
            string json,
            int copiesCount = 1
        )
        {
            TemplateId = templateId;
            // Stores the caller's collection reference itself, so later changes to that collection
            // are visible through ItemIdList.
            ItemIdList = itemIdList;
            CopiesCount = copiesCount;
            Json = json;
        }

        public string Json { get; }
    }
}
