/*
 * Ends a movement document manually by setting its status to EndedManually inside a unit of work.
 * The status is one-way here: a document that has already ended is refused, and once a document
 * has ended, the cancel handler refuses changes to its positions.
 */
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Movement;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Movement;
using ZalmeMex.Resources;
using MediatR;

namespace ZalmeMex.Logic.Commands.Movements
{
    public class CloseMovementDocumentCommand : UserRequest<Unit>
    {
        public long Id { get; }

        public CloseMovementDocumentCommand(long id)
        {
            Id = id;
        }
    }

    public class CloseMovementDocumentCommandHandler : IRequestHandler<CloseMovementDocumentCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MovementDocumentRepository _movementDocumentRepository;

        public CloseMovementDocumentCommandHandler(UnitOfWorkFactory factory,
                                                   MovementDocumentRepository movementDocumentRepository)
        {
            _factory = factory;
            _movementDocumentRepository = movementDocumentRepository;
        }

        public async Task<Unit> Handle(CloseMovementDocumentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var document = await _movementDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);
                // Any other status, including NotAssigned and StartedManually, can be closed
                // directly, and the document's lines are not checked first.
                if (document.Status == MovementDocumentStatus.EndedManually)
                {
                    throw new WmsException(ErrorMessages.DocumentCannotBeEdited);
                }

                document.Status = MovementDocumentStatus.EndedManually;

                await worker.Session.UpdateAsync(document);

                // Complete follows the update, so the status change is kept only when the whole
                // handler has run.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
