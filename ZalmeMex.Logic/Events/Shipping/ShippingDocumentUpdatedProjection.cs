/*
 * Records that a shipping document was updated, using the same EventRecorder method as creation
 * but with the flag set to true, inside a unit of work at the configured isolation level. No
 * shipping data is changed, and no follow-up events are emitted.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Events;
using ZalmeMex.Events.Projections;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Repositories.Shipment;

namespace ZalmeMex.Logic.Events.Shipping
{
    public class ShippingDocumentUpdatedProjection : IHelper
    {
        private readonly EventRecorder _eventRecorder;
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly EventProjectionSettings _eventProjectionSettings;

        public ShippingDocumentUpdatedProjection(
            EventRecorder eventRecorder,
            UnitOfWorkFactory factory,
            ShippingDocumentRepository shippingDocumentRepository,
            EventProjectionSettings eventProjectionSettings)
        {
            _eventRecorder = eventRecorder;
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
            _eventProjectionSettings = eventProjectionSettings;
        }

        public async Task ApplyEvent(Event<ShippingDocumentUpdatedEvent> @event, CancellationToken token)
        {
            using (var worker = _factory.Create(isolationLevel: _eventProjectionSettings.DefaultIsolationLevel))
            {
                // The document is loaded only to check that it still exists; a missing document
                // returns before recording and without calling Complete.
                var document = await _shippingDocumentRepository.FindByIdAsync(@event.Data.DocumentId, token);

                if (document == null)
                {
                    return;
                }

                // This is the creation recorder method; the final true flag is what sets this call
                // apart from ShippingDocumentCreatedProjection's.
                await _eventRecorder.ShippingDocumentCreated(@event.Timestamp, @event.Data.UserId, @event.Data.DocumentId,
                    EventSource.Own, true, token);

                worker.Complete();
            }
        }
    }
}
