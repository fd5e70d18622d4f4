/*
 * Marks a shipping document as cancelled and records the status change as an event. The handler
 * opens an event-store scope and a unit of work inside it. It loads the document, failing if the
 * id is unknown, sets the status, saves the document and appends a status-changed event with the
 * old and new status. It then completes the unit of work. The scope is submitted only after the
 * unit-of-work block has closed.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Events.Shipping;
using ZalmeMex.Logic.Repositories.Shipment;

namespace ZalmeMex.Logic.Commands.Shipping.Orders
{
    internal class ShippingCancelOrderCommandHandler : IRequestHandler<ShippingCancelOrderCommand>
    {
        private readonly IEventStore _eventStore;

        private readonly UnitOfWorkFactory _factory;

        private readonly ShippingDocumentRepository _shippingDocumentRepository;

        public ShippingCancelOrderCommandHandler(IEventStore eventStore, UnitOfWorkFactory factory,
            ShippingDocumentRepository shippingDocumentRepository)
        {
            _eventStore = eventStore;
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
        }

        public async Task<Unit> Handle(ShippingCancelOrderCommand request, CancellationToken cancellationToken)
        {
            using (var scope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create())
                {
                    var document =
                        await _shippingDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);
                    // The old status is read before it is overwritten so the event can report both
                    // sides; a document that is already Cancelled still produces a Cancelled to
                    // Cancelled event, because nothing checks for it.
                    var statusBefore = document.DocumentStatus;
                    document.DocumentStatus = DocumentStatus.Cancelled;
                    await _shippingDocumentRepository.UpdateAsync(document, cancellationToken);
                    scope.AppendEvents(Guid.NewGuid(), new ShippingDocumentStatusChangedEvent(request.User.Id,
                        document.Id, statusBefore, document.DocumentStatus));
                    // Complete runs only after both the update and the event append; an exception
                    // before it leaves the unit of work uncompleted when it is disposed.
                    worker.Complete();
                }

                // Appended events are handed to the store here, after the database work has been
                // completed.
                await scope.Submit(cancellationToken);
            }

            return Unit.Value;
        }
    }
}
