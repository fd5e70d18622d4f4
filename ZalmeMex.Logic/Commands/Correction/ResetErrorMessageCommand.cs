/*
 * ResetErrorMessageCommand carries a correction document id. Its handler loads that document
 * inside a unit of work, sets its ExportErrorMessage to null, saves it through the session and
 * completes the unit. It returns Unit because there is no data to give back.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Correction;

namespace ZalmeMex.Logic.Commands.Correction
{

    public class ResetErrorMessageCommand : UserRequest<Unit>
    {
        /// <summary>
        /// Id of the correction document whose export error message is cleared.
        /// </summary>
        public long Id { get; set; }

        public ResetErrorMessageCommand(long id)
        {
            Id = id;
        }
    }

    public class ResetErrorMessageCommandHandler : IRequestHandler<ResetErrorMessageCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly CorrectionDocumentRepository _correctionDocumentRepository;

        public ResetErrorMessageCommandHandler(UnitOfWorkFactory factory, CorrectionDocumentRepository correctionDocumentRepository)
        {
            _factory = factory;
            _correctionDocumentRepository = correctionDocumentRepository;
        }

        public async Task<Unit> Handle(ResetErrorMessageCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The document is loaded while the unit of work is open, so the update below runs
                // in the same session.
                var document = await _correctionDocumentRepository.FindByIdAsync(request.Id);
                // Null removes the stored export error text without changing any other field.
                document.ExportErrorMessage = null;
                await worker.Session.UpdateAsync(document, cancellationToken);

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
