/*
 * Answers the parameters query by loading one analysis document by id in a read-only unit of work
 * and returning its Parameters string, the same way the report handler does.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Analysis;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Logic.Queries.Analysis
{
    internal class AnalysisDocumentParametersQueryHandler : IRequestHandler<AnalysisDocumentParametersQuery, string>
    {
        private readonly UnitOfWorkFactory _factory;

        public AnalysisDocumentParametersQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<string> Handle(AnalysisDocumentParametersQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(readOnly: true))
            {
                var item = await worker.Session.GetAsync<AnalysisDocument>(request.Id, cancellationToken);
                // Read inside the using block so the value is taken before the unit of work is
                // disposed.
                return item.Parameters;
            }
        }
    }
}
