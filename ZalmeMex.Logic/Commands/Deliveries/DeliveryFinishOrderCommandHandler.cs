/*
 * Closes a delivery document and records the status change as an event. Inside an event-store
 * scope and a unit of work, it loads the document by id and returns early if it is already Close.
 * Otherwise it appends a status-changed event, sets Close, updates the document, calls
 * RemoveInOrders and completes the worker. The scope's events are submitted only after the worker
 * block has ended.
 */
namespace ZalmeMex.Logic.Commands.Deliveries
{
    using System.Threading;
    using System.Threading.Tasks;
    using Common.Enums.Document;
    using ZalmeMex.Logic.Events.Deliveries;
    using ZalmeMex.Events.Store;
    using Infrastructure.DataAccess.Hibernate;
    using MediatR;
    using Repositories.Deliveries;

    internal class DeliveryFinishOrderCommandHandler : IRequestHandler<DeliveryFinishOrderCommand, Unit>
    {
        private readonly IEventStore _eventStore;
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly Helpers.Deliveries.DeliveryDocumentHelper _deliveryDocumentHelper;

        public DeliveryFinishOrderCommandHandler(IEventStore eventStore, UnitOfWorkFactory factory, DeliveryDocumentRepository deliveryDocumentRepository, Helpers.Deliveries.DeliveryDocumentHelper deliveryDocumentHelper)
        {
            _eventStore = eventStore;
            _factory = factory;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _deliveryDocumentHelper = deliveryDocumentHelper;
        }

        public async Task<Unit> Handle(DeliveryFinishOrderCommand request, CancellationToken cancellationToken)
        {
            using (var scope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create())
                {
                    var document = await _deliveryDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);
                    // An already closed document returns from inside the scope. No second event is
                    // appended and Submit is not reached, so repeating the command changes
                    // nothing.
                    if (document.DocumentStatus == DocumentStatus.Close)
                    {
                        return Unit.Value;
                    }

                    // The event is built before the status is assigned, so it captures the current
                    // status as the old value. With the lines swapped it would record Close to
                    // Close.
                    scope.AppendEvents(System.Guid.NewGuid(),new DeliveryDocumentStatusChangedEvent(request.User.Id, document.Id, document.DocumentStatus, DocumentStatus.Close));
                    document.DocumentStatus = DocumentStatus.Close;
                    await _deliveryDocumentRepository.UpdateAsync(document, cancellationToken);

                    await _deliveryDocumentHelper.RemoveInOrders(document);
                    worker.Complete();
                }

                // Submit runs only after the unit of work block has finished. An exception from
                // UpdateAsync or RemoveInOrders leaves the appended events unsubmitted.
                await scope.Submit(cancellationToken);

                return Unit.Value;
            }
        }
    }
}
