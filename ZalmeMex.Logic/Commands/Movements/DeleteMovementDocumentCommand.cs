/*
 * Deletes a movement document by id together with all of its positions, inside one unit of work.
 * Derived positions are removed first, then base positions, and the document itself last. The unit
 * of work is completed only after every delete has run.
 */
using MediatR;
using System;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Movement;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;

namespace ZalmeMex.Logic.Commands.Movements
{
    public class DeleteMovementDocumentCommand : UserRequest<Unit>
    {
        public DeleteMovementDocumentCommand(long id)
        {
            Id = id;
        }

        public long Id { get; }
    }

    public class DeleteMovementDocumentCommandHandler : IRequestHandler<DeleteMovementDocumentCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MovementDocumentRepository _movementDocumentRepository;
        private readonly MovementDocumentPositionRepository _movementDocumentPositionRepository;

        public DeleteMovementDocumentCommandHandler(UnitOfWorkFactory factory, MovementDocumentRepository movementDocumentRepository,
            MovementDocumentPositionRepository movementDocumentPositionRepository)
        {
            _factory = factory;
            _movementDocumentRepository = movementDocumentRepository;
            _movementDocumentPositionRepository = movementDocumentPositionRepository;
        }

        public async Task<Unit> Handle(DeleteMovementDocumentCommand request, CancellationToken cancellationToken)
        {

            using (var worker = _factory.Create())
            {
                // Derived positions go first because each one points at its base position through
                // BasePosition, as the execute handler sets it. Deleting the base positions first
                // would leave derived rows that refer to rows already removed.
                var derivedPositions = await _movementDocumentPositionRepository.FindDerivedOfDocumentAsync(request.Id);
                foreach (var derivedPosition in derivedPositions)
                {
                    await _movementDocumentPositionRepository.DeleteAsync(derivedPosition, cancellationToken);
                }

                // By this point the derived positions are gone, so the base positions no longer
                // have anything referring to them.
                var basePositions = await _movementDocumentPositionRepository.FindBaseOfDocumentAsync(request.Id);
                foreach (var basePosition in basePositions)
                {
                    await _movementDocumentPositionRepository.DeleteAsync(basePosition, cancellationToken);
                }

                // The document is loaded only after its positions are deleted, so nothing that
                // still belongs to it remains when it is removed.
                var document = await _movementDocumentRepository.LoadAsync(request.Id, cancellationToken);
                await _movementDocumentRepository.DeleteAsync(document, cancellationToken);

                // Complete is reached only if every delete succeeded; a failure in any of them
                // skips it.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
