/*
 * Recomputes a delivery order's status from the delivery documents linked to it. It records a
 * status-change event only when the status actually changes. The order is updated inside a unit of
 * work; the event is appended after that unit completes and is then submitted through the
 * event-store scope.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Events;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Events.Deliveries;
using ZalmeMex.Logic.Helpers.Deliveries;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Events.Store;
using System;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    public class UpdateDeliveryOrderStatusCommandHandler : IRequestHandler<UpdateDeliveryOrderStatusCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly DeliveryDocumentHelper _deliveryDocumentHelper;
        private readonly IEventStore _eventStore;

        public UpdateDeliveryOrderStatusCommandHandler(UnitOfWorkFactory factory,
            DeliveryDocumentRepository deliveryDocumentRepository, DeliveryDocumentHelper deliveryDocumentHelper,
            IEventStore eventStore)
        {
            _factory = factory;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _deliveryDocumentHelper = deliveryDocumentHelper;
            _eventStore = eventStore;
        }

        public async Task<Unit> Handle(UpdateDeliveryOrderStatusCommand request, CancellationToken cancellationToken)
        {
            using (var scope = _eventStore.CreateScope())
            {
                DeliveryDocument order; 
                DocumentStatus statusBefore;
                using (var worker = _factory.Create())
                {
                    // A missing order ends the request quietly, without submitting anything.
                    order = await _deliveryDocumentRepository.FindByIdAsync(request.DocumentId, cancellationToken);
                    if (order == null)
                    {
                        return Unit.Value;
                    }

                    // The status before any change is kept so the code below can decide whether an
                    // event is needed.
                    statusBefore = order.DocumentStatus;

                    // An order with no linked deliveries falls back to Unconfirmed, unless it
                    // already is Unconfirmed.
                    if ((order.DeliveryDocuments == null || order.DeliveryDocuments.Count == 0) &&
                        order.DocumentStatus != DocumentStatus.Unconfirmed)
                    {
                        order.DocumentStatus = DocumentStatus.Unconfirmed;
                        await _deliveryDocumentRepository.UpdateAsync(order, cancellationToken);
                    }
                    else if (order.DeliveryDocuments != null && order.DeliveryDocuments.Count > 0)
                    {
                        // With linked deliveries, the order is PartiallyClosed while any material
                        // is still unhandled and Closed once none is. For example, a
                        // PartiallyClosed order with no unhandled materials becomes Closed. The
                        // order is saved only when its status differs.
                        var newStatus = (await _deliveryDocumentHelper.FindUnhandledMaterials(request.DocumentId))
                            .Count > 0
                            ? DocumentStatus.PartiallyClosed
                            : DocumentStatus.Closed;

                        if (newStatus != statusBefore)
                        {
                            order.DocumentStatus = newStatus;
                            await _deliveryDocumentRepository.UpdateAsync(order, cancellationToken);
                        }
                    }

                    worker.Complete();
                }
                // The event compares the kept status with the final one, so an unchanged order
                // produces no event, though Submit still runs.
                if (order.DocumentStatus != statusBefore)
                {
                    scope.AppendEvents(Guid.NewGuid(),
                        new DeliveryDocumentStatusChangedEvent(request.User.Id, 
                            request.DocumentId, 
                            statusBefore,
                            order.DocumentStatus));                    
                }
                await scope.Submit(cancellationToken);
                return Unit.Value;
            }
        }
    }
}
