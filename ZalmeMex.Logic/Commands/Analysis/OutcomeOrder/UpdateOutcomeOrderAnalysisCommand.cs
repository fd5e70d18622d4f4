/*
 * Replaces the stored report of an existing analysis document with the serialized list of
 * outcome-order positions supplied by the caller. The handler loads the document by Id through the
 * repository, overwrites only Report with the new JSON, and updates it. All of this runs while a
 * writable unit of work is open, and Complete is called only after the update returns. The
 * document's Parameters field is left unchanged.
 */
using System;
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Analysis;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.AnalysisService.OutcomeOrder;
using Serilog;
using Newtonsoft.Json;

namespace ZalmeMex.Logic.Commands.Analysis.OutcomeOrder {
	public class UpdateOutcomeOrderAnalysisCommand : UserRequest<Unit> {
		public long Id { get; }
		public IList<OutcomeOrderAnalysisPositionDto> Analysis { get; }

		public UpdateOutcomeOrderAnalysisCommand(long id, IList<OutcomeOrderAnalysisPositionDto> analysis) {
			Id = id;
			Analysis = analysis;
		}
	}

	internal class UpdateOutcomeOrderAnalysisCommandHandler : IRequestHandler<UpdateOutcomeOrderAnalysisCommand, Unit> {
		private readonly UnitOfWorkFactory _factory;
		private readonly AnalysisDocumentRepository _analysisDocumentRepository;

		public UpdateOutcomeOrderAnalysisCommandHandler(UnitOfWorkFactory factory, AnalysisDocumentRepository analysisDocumentRepository)
		{
			_factory = factory;
			_analysisDocumentRepository = analysisDocumentRepository;
		}

		public async Task<Unit> Handle(UpdateOutcomeOrderAnalysisCommand request, CancellationToken cancellationToken)
		{
			using (UnitOfWorkItem worker = _factory.Create())
			{
				var doc = await _analysisDocumentRepository.GetAsync(request.Id, cancellationToken);
				doc.Report = JsonConvert.SerializeObject(request.Analysis);
				await _analysisDocumentRepository.UpdateAsync(doc, cancellationToken);
				worker.Complete();
			}

			return Unit.Value;
		}
	}
}
