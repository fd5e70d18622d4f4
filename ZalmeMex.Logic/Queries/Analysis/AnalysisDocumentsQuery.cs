/*
 * Request for a filtered page of analysis documents; the filter carries the page number and page
 * size that the handler reads.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Queries.Analysis
{
    public class AnalysisDocumentsQuery : UserRequest<ListDto<AnalysisDocumentDto>>
    {
        public AnalysisDocumentsQuery(AnalysisDocumentFilterDto filter)
        {
            Filter = filter;
        }

        public AnalysisDocumentFilterDto Filter { get; set; }
    }
}
