/*
 * Finishes a shipping document only when no unhandled positions remain, and records the change as
 * an event. Inside an event-store scope and a unit of work, the handler loads the document,
 * failing on an unknown id. It asks the mediator for the document's unhandled order positions. If
 * any exist, it returns without changing anything. Otherwise it sets the status to Finished, saves
 * it, completes the unit of work, appends a status-changed event and submits the scope.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Events.Shipping;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Queries.Shipping;
using ZalmeMex.Logic.Repositories.Shipment;

namespace ZalmeMex.Logic.Commands.Shipping.Orders
{
    public class ShippingFinishOrderWhenDoneCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public ShippingFinishOrderWhenDoneCommand(long id)
        {
            Id = id;
        }
    }

    internal class ShippingFinishOrderWhenDoneCommandHandler : IRequestHandler<ShippingFinishOrderWhenDoneCommand>
    {
        private readonly IEventStore _eventStore;

        private readonly UnitOfWorkFactory _factory;

        private readonly IMediator _mediator;

        private readonly ShippingDocumentRepository _shippingDocumentRepository;

        public ShippingFinishOrderWhenDoneCommandHandler(IEventStore eventStore, UnitOfWorkFactory factory,
            ShippingDocumentRepository shippingDocumentRepository, IMediator mediator)
        {
            _eventStore = eventStore;
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
            _mediator = mediator;
        }

        public async Task<Unit> Handle(ShippingFinishOrderWhenDoneCommand request, CancellationToken cancellationToken)
        {
            using (var scope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create())
                {
                    var document =
                        await _shippingDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);

                    var statusBefore = document.DocumentStatus;

                    // The positions query goes through the mediator while the unit of work is
                    // still open, so it is evaluated before any status is written.
                    var unhandledPositions =
                        await _mediator.Send(new ShippingUnhandledOrderPositionsQuery(request.Id), cancellationToken);
                    // The return leaves both using blocks early, so worker.Complete and
                    // scope.Submit are skipped and no event is appended; with 2 unhandled
                    // positions, for example, the document keeps its current status.
                    if (unhandledPositions.Count > 0) return Unit.Value;

                    document.DocumentStatus = DocumentStatus.Finished;
                    await _shippingDocumentRepository.UpdateAsync(document, cancellationToken);
                    // Here Complete comes before the event is appended, unlike in the finish and
                    // cancel handlers; the event still reaches the store only through Submit at
                    // the end.
                    worker.Complete();

                    scope.AppendEvents(Guid.NewGuid(), new ShippingDocumentStatusChangedEvent(request.User.Id,
                        document.Id, statusBefore, document.DocumentStatus));
                }

                await scope.Submit(cancellationToken);
            }

            return Unit.Value;
        }
    }
}
