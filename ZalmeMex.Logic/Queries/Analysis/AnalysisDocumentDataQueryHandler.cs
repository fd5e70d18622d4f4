/*
 * Answers the report query by loading one analysis document by its id through a read-only unit of
 * work and returning the document's Report string.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Analysis;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Logic.Queries.Analysis
{
    internal class AnalysisDocumentDataQueryHandler : IRequestHandler<AnalysisDocumentDataQuery, string>
    {
        private readonly UnitOfWorkFactory _factory;

        public AnalysisDocumentDataQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<string> Handle(AnalysisDocumentDataQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(readOnly: true))
            {
                var item = await worker.Session.GetAsync<AnalysisDocument>(request.Id, cancellationToken);
                // Read before the using block ends, so the value is taken while the unit of work
                // is still open.
                return item.Report;
            }
        }
    }
}
