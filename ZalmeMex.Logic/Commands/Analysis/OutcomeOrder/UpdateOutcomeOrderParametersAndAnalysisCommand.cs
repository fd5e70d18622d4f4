/*
 * Replaces the stored parameters of an existing outcome-order analysis document and then hands the
 * document to AnalysisHelper.UpdateOrderOutcomeAnalysis. The handler loads the document by Id,
 * serializes the new parameters to JSON into Parameters, and updates it through the repository.
 * Because the parameters are written first, the helper receives the document already holding the
 * new values. Both the update and the helper call run inside one writable unit of work, and
 * Complete is called only after both have returned. The document's Report field is not written
 * directly here.
 */
using MediatR;
using ZalmeMex.DataModel.Analysis;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Analysis;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Analysis;
using ZalmeMex.ServiceInterfaces.AnalysisService.OutcomeOrder;
using Newtonsoft.Json;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Commands.Analysis.OutcomeOrder {
	public class UpdateOutcomeOrderParametersAndAnalysisCommand : UserRequest<Unit> {
		public long Id { get; }
		public OutcomeOrderAnalysisParametersDto Parameters { get; }

		public UpdateOutcomeOrderParametersAndAnalysisCommand(long id, OutcomeOrderAnalysisParametersDto parameters) {
			Id = id;
			Parameters = parameters;
		}
	}

	internal class UpdateOutcomeOrderParametersAndAnalysisCommandHandler : IRequestHandler<UpdateOutcomeOrderParametersAndAnalysisCommand, Unit> {
		private readonly UnitOfWorkFactory _factory;
		private readonly AnalysisHelper _analysisHelper;
		private readonly AnalysisDocumentRepository _analysisDocumentRepository;

		public UpdateOutcomeOrderParametersAndAnalysisCommandHandler(UnitOfWorkFactory factory, AnalysisHelper analysisHelper, AnalysisDocumentRepository analysisDocumentRepository) {
			_factory = factory;
			_analysisHelper = analysisHelper;
			_analysisDocumentRepository = analysisDocumentRepository;
		}


		public async Task<Unit> Handle(UpdateOutcomeOrderParametersAndAnalysisCommand request, CancellationToken cancellationToken) {
			using (UnitOfWorkItem worker = _factory.Create()) {
				AnalysisDocument document = await _analysisDocumentRepository.GetAsync(request.Id, cancellationToken);
				document.Parameters = JsonConvert.SerializeObject(request.Parameters);
				await _analysisDocumentRepository.UpdateAsync(document, cancellationToken);
				await _analysisHelper.UpdateOrderOutcomeAnalysis(document, cancellationToken);
				worker.Complete();
			}

			return Unit.Value;
		}
	}
}
