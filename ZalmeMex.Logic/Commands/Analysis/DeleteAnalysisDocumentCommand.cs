/*
 * Deletes a stored analysis document by id through its repository inside a unit of work, and
 * returns MediatR's Unit because the command yields no data. The command only carries the id, and
 * the handler opens the unit, deletes, then marks it complete.
 */
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Analysis;
using MediatR;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Commands.Analysis
{
    public class DeleteAnalysisDocumentCommand : UserRequest<Unit>
    {
        public DeleteAnalysisDocumentCommand(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }

    public class DeleteAnalysisDocumentCommandHandler : IRequestHandler<DeleteAnalysisDocumentCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly AnalysisDocumentRepository _analysisDocumentRepository;

        public DeleteAnalysisDocumentCommandHandler(UnitOfWorkFactory factory, AnalysisDocumentRepository analysisDocumentRepository)
        {
            _factory = factory;
            _analysisDocumentRepository = analysisDocumentRepository;
        }

        public async Task<Unit> Handle(DeleteAnalysisDocumentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, false))
            {
                await _analysisDocumentRepository.DeleteAsync(request.Id, cancellationToken);

                // Complete is reached only after the delete finishes without error, so an
                // exception or cancellation leaves the unit disposed without being completed.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
