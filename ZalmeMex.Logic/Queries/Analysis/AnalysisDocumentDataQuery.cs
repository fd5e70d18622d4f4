/*
 * Request carrying the numeric id of an analysis document whose report text is wanted.
 */
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Queries.Analysis
{
    public class AnalysisDocumentDataQuery : UserRequest<string>
    {
        public AnalysisDocumentDataQuery(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }
}
