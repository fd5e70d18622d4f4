/*
 * Replaces the stored report of an existing analysis document. It loads the document by Id inside
 * a writable unit of work, overwrites Report with the command's list serialized as JSON, updates
 * it through the repository and completes the work. The document's name, parameters and type are
 * not touched.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Analysis;
using Newtonsoft.Json;

namespace ZalmeMex.Logic.Commands.Analysis.LogisticUnits
{
    internal class
        UpdateLogisticUnitsAnalysisCommandHandler : IRequestHandler<UpdateLogisticUnitsAnalysisCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly AnalysisDocumentRepository _analysisDocumentRepository;

        public UpdateLogisticUnitsAnalysisCommandHandler(UnitOfWorkFactory factory, AnalysisDocumentRepository analysisDocumentRepository)
        {
            _factory = factory;
            _analysisDocumentRepository = analysisDocumentRepository;
        }

        public async Task<Unit> Handle(UpdateLogisticUnitsAnalysisCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                var item = await _analysisDocumentRepository.GetAsync(request.Id, cancellationToken);
                // The whole report is replaced by the new list rather than merged with the
                // previous rows.
                item.Report = JsonConvert.SerializeObject(request.Analysis);
                await _analysisDocumentRepository.UpdateAsync(item, cancellationToken);
                // Complete is called only after the update has been issued without an exception.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
