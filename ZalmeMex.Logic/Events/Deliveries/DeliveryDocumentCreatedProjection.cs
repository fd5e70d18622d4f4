/*
 * Defines the event raised when a delivery document is created, and the handler that reacts to it.
 * ApplyEvent opens a unit of work and loads the document by the event's id. When the document has
 * an order, it asks the mediator to refresh that order's status. It then records the creation in
 * the event history with the event's timestamp and user, and completes the unit of work only after
 * both steps have returned.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Events;
using ZalmeMex.Events.Projections;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.Deliveries;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Repositories.Deliveries;

namespace ZalmeMex.Logic.Events.Deliveries
{
    /// <summary>
    /// Carries only the acting user and the created document's id, so the handler reloads the
    /// document itself.
    /// </summary>
    public class DeliveryDocumentCreatedEvent : IWmsEvent
    {
        public DeliveryDocumentCreatedEvent(long userId, long documentId)
        {
            UserId = userId;
            DocumentId = documentId;
        }

        public long UserId { get; set; }
        public long DocumentId { get; set; }
    }

    /// <summary>
    /// Unlike the other handlers here, it does not derive from Projection, and ApplyEvent is public
    /// rather than an override.
    /// </summary>
    public class DeliveryDocumentCreatedProjection : IHelper
    {
        private readonly EventRecorder _eventRecorder;
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;

        private readonly EventProjectionSettings _eventProjectionSettings;

        public DeliveryDocumentCreatedProjection(EventRecorder eventRecorder,
            UnitOfWorkFactory factory, IMediator mediator,
            DeliveryDocumentRepository deliveryDocumentRepository,
            EventProjectionSettings eventProjectionSettings)
        {
            _eventRecorder = eventRecorder;
            _factory = factory;
            _mediator = mediator;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _eventProjectionSettings = eventProjectionSettings;
        }

        public async Task ApplyEvent(Event<DeliveryDocumentCreatedEvent> @event, CancellationToken token)
        {
            // The mediator call and the history entry both run inside this worker's using block,
            // before Complete.
            using (UnitOfWorkItem worker = _factory.Create(false, true, _eventProjectionSettings.DefaultIsolationLevel))
            {
                DataModel.Deliveries.DeliveryDocument document = await _deliveryDocumentRepository.FindByIdAsync(@event.Data.DocumentId, token);

                // A document that no longer exists ends the handler quietly: the worker is
                // disposed without Complete being called, and no history entry is written.
                if (document == null)
                {
                    return;
                }

                // Documents without an order skip the status refresh, but the history entry is
                // still recorded.
                if (document.Order != null)
                {
                    await _mediator.Send(new UpdateDeliveryOrderStatusCommand(document.Order.Id), token);
                }

                await _eventRecorder.DeliveryDocumentCreated(@event.Timestamp,
                    @event.Data.UserId, @event.Data.DocumentId, EventSource.Normal, false,
                    token);

                worker.Complete();
            }
        }
    }
}
