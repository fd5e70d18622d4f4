/*
 * Request carrying the id of a single analysis document to be returned as a full DTO.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.AnalysisService;

namespace ZalmeMex.Logic.Queries.Analysis
{
    public class AnalysisDocumentQuery : UserRequest<AnalysisDocumentDto>
    {
        public AnalysisDocumentQuery(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }
}
