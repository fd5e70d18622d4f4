/*
 * Handles the creation of a shipping document inside one unit of work. It loads the document, asks
 * the mediator to recompute the linked order's status, moves a linked offer to InProgress for
 * ExternalOffer or Simple documents and submits a ShippingDocumentStatusChangedEvent for that
 * offer, then records the creation through EventRecorder. If the document cannot be found, the
 * method returns before anything is recorded and before Complete is called.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Events;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.Shipping.Orders;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Helpers.Deliveries;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Helpers.Reservations;
using ZalmeMex.Logic.Repositories.Correction;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.Logic.Repositories.Shipment;


namespace ZalmeMex.Logic.Events.Shipping
{
    public class ShippingDocumentCreatedProjection : IHelper
    {
        private readonly EventRecorder _eventRecorder;
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly EventProjectionSettings _eventProjectionSettings;
        private readonly IEventStore _eventStore;

        public ShippingDocumentCreatedProjection(
            EventRecorder eventRecorder,
            UnitOfWorkFactory factory,
            IMediator mediator,
            ShippingDocumentRepository shippingDocumentRepository,
            EventProjectionSettings eventProjectionSettings,
            IEventStore eventStore)
        {
            _eventRecorder = eventRecorder;
            _factory = factory;
            _mediator = mediator;
            _shippingDocumentRepository = shippingDocumentRepository;
            _eventProjectionSettings = eventProjectionSettings;
            _eventStore = eventStore;
        }

        public async Task ApplyEvent(Event<ShippingDocumentCreatedEvent> @event, CancellationToken token)
        {
            // The isolation level comes from shared projection settings, and the unit of work is
            // marked complete only on the last line, so an early return or an exception skips
            // Complete.
            using (var worker = _factory.Create(isolationLevel: _eventProjectionSettings.DefaultIsolationLevel))
            {
                var document = await _shippingDocumentRepository.FindByIdAsync(@event.Data.DocumentId, token);

                if (document == null)
                {
                    return;
                }

                if (document.Order != null)
                {
                    // The order's status is worked out by the command handler, not here.
                    await _mediator.Send(new UpdateShippingOrderStatusCommand(document.Order.Id), token);
                }

                if (document.Offer != null)
                {
                    // The old status is captured before it is overwritten so the emitted event
                    // carries the real transition, for example New to InProgress.
                    var statusBefore = document.Offer.DocumentStatus;
                    // Any offer status other than InProgress is replaced, and an offer that is
                    // already InProgress is left alone, so no status event is emitted for it.
                    if ((document.DocumentType == ShippingDocumentType.ExternalOffer ||
                         document.DocumentType == ShippingDocumentType.Simple) && document.Offer.DocumentStatus != DocumentStatus.InProgress)
                    {
                        document.Offer.DocumentStatus = DocumentStatus.InProgress;
                        await worker.Session.UpdateAsync(document.Offer, token);
                        // The scope reuses the incoming event's correlation id, so the offer's
                        // status event is correlated with this creation; each such event gets a
                        // new stream id from Guid.NewGuid.
                        using (var scope = _eventStore.CreateScope(@event.CorrelationId))
                        {
                            scope.AppendEvents(
                                Guid.NewGuid(),
                                new ShippingDocumentStatusChangedEvent(@event.Data.UserId, document.Offer.Id,
                                    statusBefore, DocumentStatus.InProgress));
                            // The status event is submitted before the creation is recorded and
                            // before the unit of work is completed.
                            await scope.Submit(token);
                        }
                    }
                }

            // ShippingDocumentUpdatedProjection calls this same recorder method with true in place
            // of false.
            await _eventRecorder.ShippingDocumentCreated(@event.Timestamp, @event.Data.UserId, @event.Data.DocumentId,
                    EventSource.Own, false, token);

                worker.Complete();
            }

        }
    }
}
