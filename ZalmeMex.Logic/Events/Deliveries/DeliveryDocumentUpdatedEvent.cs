/*
 * Defines the event raised when a delivery document is updated, carrying the user and document
 * ids, and the handler that records it. The handler opens a unit of work with the isolation level
 * from EventProjectionSettings and loads the document. It records the update through
 * EventRecorder.DeliveryDocumentCreated, with ManualOrHtml as source and true as the fifth
 * argument, and then completes the unit of work.
 */
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Events;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Repositories.Deliveries;

namespace ZalmeMex.Logic.Events.Deliveries
{
    public class DeliveryDocumentUpdatedEvent : IWmsEvent
    {
        public DeliveryDocumentUpdatedEvent(
            long userId,
            long documentId)
        {
            UserId = userId;
            DocumentId = documentId;
        }

        public long UserId { get; set; }
        public long DocumentId { get; set; }
    }

    public class DeliveryDocumentUpdatedEventProjection : IHelper
    {
        private readonly EventRecorder _eventRecorder;
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly EventProjectionSettings _eventProjectionSettings;

        public DeliveryDocumentUpdatedEventProjection(
            EventRecorder eventRecorder, UnitOfWorkFactory factory,
            DeliveryDocumentRepository deliveryDocumentRepository,
            EventProjectionSettings eventProjectionSettings
        )
        {
            _eventRecorder = eventRecorder;
            _factory = factory;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _eventProjectionSettings = eventProjectionSettings;
        }

        /// <summary>
        /// DeliveryProjection registers this method as the handler for the event.
        /// </summary>
        public async Task ApplyEvent(Event<DeliveryDocumentUpdatedEvent> @event, CancellationToken token)
        {
            using (var worker = _factory.Create(false, true, _eventProjectionSettings.DefaultIsolationLevel))
            {
                var document = await _deliveryDocumentRepository.FindByIdAsync(@event.Data.DocumentId, token);
                if (document == null)
                {
                    // A missing document returns before Complete(), so nothing is recorded and the
                    // unit of work is disposed without completing.
                    return;
                }

                await _eventRecorder.DeliveryDocumentCreated(
                    @event.Timestamp,
                    @event.Data.UserId,
                    @event.Data.DocumentId,
                    EventSource.ManualOrHtml,
                    true,
                    token);

                // Reached only when the recorder call has returned without throwing.
                worker.Complete();
            }
        }
    }
}
