/*
 * Request carrying the numeric id of an analysis document whose stored parameters string is
 * wanted.
 */
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Queries.Analysis
{
    public class AnalysisDocumentParametersQuery : UserRequest<string>
    {
        public AnalysisDocumentParametersQuery(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }
}
