/*
 * Changes the status of a production document and records the change as an event. The handler
 * opens an event-store scope and then a unit of work. In it, the handler loads the document,
 * rejects finishing or cancelling a document that is already finished or cancelled, and applies
 * the new status. When the new status is Completed, it also stamps a closure date and refuses if
 * any position is still extracted or waiting. The event is appended inside the unit of work but
 * submitted only after that block has ended, so an exception anywhere prevents the submission.
 */
using System;
using MediatR;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Production;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;
using ZalmeMex.Logic.Events.Production;

namespace ZalmeMex.Logic.Commands.Productions
{
    public class ChangeProductionDocumentStatusCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public ProductionDocumentStatus Status { get; set; }

        public ChangeProductionDocumentStatusCommand(long id, ProductionDocumentStatus status)
        {
            Id = id;
            Status = status;
        }
    }

    internal class ChangeProductionDocumentStatusCommandHandler : IRequestHandler<ChangeProductionDocumentStatusCommand, Unit>
    {
        private readonly IEventStore _eventStore;
        private readonly UnitOfWorkFactory _factory;
        private readonly ProductionDocumentRepository _productionDocumentRepository;

        public ChangeProductionDocumentStatusCommandHandler(IEventStore eventStore, UnitOfWorkFactory factory, ProductionDocumentRepository productionDocumentRepository)
        {
            _eventStore = eventStore;
            _factory = factory;
            _productionDocumentRepository = productionDocumentRepository;
        }

        public async Task<Unit> Handle(ChangeProductionDocumentStatusCommand request, CancellationToken cancellationToken)
        {
            using var scope = _eventStore.CreateScope();
            using (var worker = _factory.Create())
            {
                var document = await _productionDocumentRepository.GetAsync(request.Id, cancellationToken);

                // Only a repeat of Completed or Canceled is rejected here; moving a completed or
                // cancelled document to any other status passes this check.
                if (document.Status == ProductionDocumentStatus.Completed || document.Status == ProductionDocumentStatus.Canceled)
                {
                    if (request.Status == ProductionDocumentStatus.Completed)

                        throw new WmsException(ErrorMessages.TheStatusOfTheDocumentDoesNotAllowYouToMarkItAsCompleted);

                    if (request.Status == ProductionDocumentStatus.Canceled)

                        throw new WmsException(ErrorMessages.TheStatusOfTheDocumentDoesNotAllowYouToCancelIt);
                }

                // Kept before the assignment so the event can carry both the old and the new
                // status.
                var statusBefore = document.Status;

                document.Status = request.Status;

                if (request.Status == ProductionDocumentStatus.Completed)
                {
                    document.ClosureDate = DateTime.Now;

                    // This check runs after Status and ClosureDate are already set on the loaded
                    // document; a throw here skips the update, the event and Complete.
                    foreach (var position in document.Positions)
                    {
                        if (position.Status == ProductionDocumentPositionStatus.Extracted || position.Status == ProductionDocumentPositionStatus.Waiting)
                        {
                            throw new WmsException(ErrorMessages.Cannot_close_document_with_position_status_0.F(position.Status));
                        }
                    }
                }

                await _productionDocumentRepository.UpdateAsync(document, cancellationToken);

                scope.AppendEvents(Guid.NewGuid(), new ProductionDocumentStatusChangeEvent(request.User.Id, document.Id, statusBefore, request.Status));

                worker.Complete();
            }

            // Runs only after the unit of work block has been left normally, so the event is sent
            // only when Complete was reached.
            await scope.Submit(cancellationToken);

            return Unit.Value;

        }
    }
}
