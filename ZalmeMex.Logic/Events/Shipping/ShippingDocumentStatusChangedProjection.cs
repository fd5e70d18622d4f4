/*
 * Reacts to a shipping document's status transition by recording it and then cascading the change
 * to related records. Cancelled releases reservations of offer documents. InProgress advances a
 * linked correction document, production position, order and offer. Closed reconciles offer
 * quantities, flags quantity mismatches, closes open positions, closes the offer, releases
 * reservations and deletes emptied logistic units. All work for one event shares one unit of work
 * and one event-store scope, and the follow-up events the helpers append are submitted together
 * after the unit of work is completed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Events;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.Shipping.Orders;
using ZalmeMex.Logic.Events.Production;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Helpers.Deliveries;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Helpers.Productions;
using ZalmeMex.Logic.Helpers.Reservations;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Correction;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.Reservations;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Events.Shipping
{
    public class ShippingDocumentStatusChangedProjection : IHelper
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly ShippingPositionItemRepository _shippingPositionItemRepository;
        private readonly IMediator _mediator;
        private readonly EventRecorder _eventRecorder;
        private readonly IEventStore _eventStore;
        private readonly CorrectionDocumentRepository _correctionDocumentRepository;
        private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;
        private readonly ReservationHelper _reservationHelper;
        private readonly ProductionDocumentHelper _productionDocumentHelper;
        private readonly DocumentNumberSettingRepository _documentNumberSettingRepository;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly DeliveryDocumentPositionRepository _deliveryDocumentPositionRepository;
        private readonly DeliveryPositionItemRepository _deliveryPositionItemRepository;
        private readonly DeliveryDocumentHelper _deliveryDocumentHelper;
        private readonly EventProjectionSettings _eventProjectionSettings;
        private readonly ReservationRepository _reservationRepository;

        public ShippingDocumentStatusChangedProjection(
            UnitOfWorkFactory factory,
            ShippingDocumentRepository shippingDocumentRepository,
            ShippingDocumentPositionRepository shippingDocumentPositionRepository,
            LogisticUnitRepository logisticUnitRepository,
            ShippingPositionItemRepository shippingPositionItemRepository,
            IMediator mediator,
            EventRecorder eventRecorder,
            IEventStore eventStore,
            CorrectionDocumentRepository correctionDocumentRepository,
            ProductionDocumentPositionRepository productionDocumentPositionRepository,
            ReservationHelper reservationHelper,
            ProductionDocumentHelper productionDocumentHelper,
            DocumentNumberSettingRepository documentNumberSettingRepository,
            DeliveryDocumentRepository deliveryDocumentRepository,
            DeliveryDocumentPositionRepository deliveryDocumentPositionRepository,
            DeliveryPositionItemRepository deliveryPositionItemRepository,
            DeliveryDocumentHelper deliveryDocumentHelper,
            EventProjectionSettings eventProjectionSettings,
            ReservationRepository reservationRepository)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _logisticUnitRepository = logisticUnitRepository;
            _shippingPositionItemRepository = shippingPositionItemRepository;
            _mediator = mediator;
            _eventRecorder = eventRecorder;
            _eventStore = eventStore;
            _correctionDocumentRepository = correctionDocumentRepository;
            _productionDocumentPositionRepository = productionDocumentPositionRepository;
            _reservationHelper = reservationHelper;
            _productionDocumentHelper = productionDocumentHelper;
            _documentNumberSettingRepository = documentNumberSettingRepository;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _deliveryDocumentPositionRepository = deliveryDocumentPositionRepository;
            _deliveryPositionItemRepository = deliveryPositionItemRepository;
            _deliveryDocumentHelper = deliveryDocumentHelper;
            _eventProjectionSettings = eventProjectionSettings;
            _reservationRepository = reservationRepository;
        }

        public async Task ApplyEvent(Event<ShippingDocumentStatusChangedEvent> @event,
            CancellationToken cancellationToken)
        {
            // A transition to the same status, for example InProgress to InProgress, returns
            // before any scope or unit of work is opened, so nothing is recorded.
            if (@event.Data.StatusBefore == @event.Data.StatusAfter)
            {
                return;
            }

            // Unlike the creation projection, this scope is created without a correlation id.
            using (var scope = _eventStore.CreateScope())
            using (var worker = _factory.Create(isolationLevel: _eventProjectionSettings.DefaultIsolationLevel))
            {
                // The transition is recorded before the switch, inside the same unit of work as
                // the cascade.
                await _eventRecorder.ShippingDocumentStatusChanged(@event.Timestamp, @event.Data.UserId,
                    @event.Data.DocumentId, @event.Data.StatusBefore, @event.Data.StatusAfter, EventSource.Own,
                    cancellationToken);

                // New and Finished (a finished order) cause no extra work, and any status not listed
                // throws. A newly added DocumentStatus value therefore needs a case here.
                switch (@event.Data.StatusAfter)
                {
                    case DocumentStatus.Cancelled:
                        await DocumentCancelled(@event, scope, cancellationToken);
                        break;
                    case DocumentStatus.InProgress:
                        await DocumentInProgress(@event, scope, cancellationToken);
                        break;
                    case DocumentStatus.Closed:

                        // A document that jumps straight from New to Closed first gets the
                        // InProgress cascade, so a correction document or production position
                        // still at New is advanced and its event emitted before the close work
                        // runs.
                        if (@event.Data.StatusBefore == DocumentStatus.New)
                        {
                            await DocumentInProgress(@event, scope, cancellationToken);
                        }

                        await DocumentClosed(@event, scope, cancellationToken);
                        break;
                    case DocumentStatus.New:
                    case DocumentStatus.Finished:
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();

                }

                // Complete comes before Submit, and both come after the whole cascade, so if any
                // step throws, neither is reached.
                worker.Complete();
                await scope.Submit(cancellationToken);
            }
        }

        /// <summary>
        /// Reloads the document by id. A missing document is skipped silently, and only
        /// ExternalOffer and InternalOffer documents have their reservations removed.
        /// </summary>
        private async Task DocumentCancelled(Event<ShippingDocumentStatusChangedEvent> @event,
            IEventStoreScope scope, CancellationToken cancellationToken)
        {
            var document = await _shippingDocumentRepository.FindByIdAsync(@event.Data.DocumentId, cancellationToken);

            if (document == null)
            {
                return;
            }

            if (document.DocumentType == ShippingDocumentType.ExternalOffer || 
                document.DocumentType == ShippingDocumentType.InternalOffer)
            {
                await _reservationHelper.RemoveReservations(document, cancellationToken);
            }
        }

        /// <summary>
        /// Each linked record is moved forward only when it is still New. A repeated event
        /// therefore changes nothing and emits nothing for records that are already further along.
        /// </summary>
        private async Task DocumentInProgress(Event<ShippingDocumentStatusChangedEvent> @event,
                   IEventStoreScope scope, CancellationToken cancellationToken)
        {
            var document = await _shippingDocumentRepository.FindByIdAsync(@event.Data.DocumentId, cancellationToken);

            if (document == null)
            {
                return;
            }

            if (document.CorrectionDocument != null && document.CorrectionDocument.Status == CorrectionDocumentStatus.New)
            {
                // The correction document's status changes without any event being appended for
                // it.
                document.CorrectionDocument.Status = CorrectionDocumentStatus.InProgress;

                await _correctionDocumentRepository.UpdateAsync(document.CorrectionDocument, cancellationToken);
            }

            if (document.ProductionDocumentPosition != null &&
                document.ProductionDocumentPosition.Status == ProductionDocumentPositionStatus.New)
            {
                document.ProductionDocumentPosition.Status = ProductionDocumentPositionStatus.InProgress;

                await _productionDocumentPositionRepository.UpdateAsync(
                    document.ProductionDocumentPosition, cancellationToken);

                // The production position event goes onto the incoming event's stream, whereas
                // offer status events get a new stream id.
                scope.AppendEvents(@event.StreamId,
                    new ProductionDocumentPositionStatusChangedEvent(@event.Data.UserId,
                        document.ProductionDocumentPosition.Id, ProductionDocumentPositionStatus.New,
                        ProductionDocumentPositionStatus.InProgress));
            }

            if (document.Order != null)
            {
                await _mediator.Send(new UpdateShippingOrderStatusCommand(document.Order.Id), cancellationToken);
            }

            // ChangeOfferStatus moves the offer to InProgress only when it is still New.
            if (document.Offer != null)
                await ChangeOfferStatus(document.Offer, DocumentStatus.InProgress, scope, @event.Data.UserId);
        }

        /// <summary>
        /// Runs in a fixed order: reconcile offer quantities, flag mismatches, close positions,
        /// update the order and the offer, release reservations, then clean up empty logistic
        /// units. The mismatch check depends on the reconciled quantities.
        /// </summary>
        private async Task DocumentClosed(Event<ShippingDocumentStatusChangedEvent> @event,
            IEventStoreScope scope, CancellationToken cancellationToken)
        {
            var document = await _shippingDocumentRepository.FindByIdAsync(@event.Data.DocumentId, cancellationToken);

            if (document == null)
            {
                return;
            }

            var positions = await _shippingDocumentPositionRepository
                .FindPositionsOfDocumentAsync(document, cancellationToken);

            if (document.DocumentType == ShippingDocumentType.ExternalOffer ||
                document.DocumentType == ShippingDocumentType.InternalOffer)
            {
                // For an offer, each position's Quantity becomes the sum of the quantities of the
                // positions that reference it through OrderPositions. For example, two referencing
                // positions of 3 and 5 give 8, and no referencing positions give 0.
                foreach (var shippingDocumentPosition in positions)
                {
                    var orderPosition = shippingDocumentPosition;
                    var otherPosition = await _shippingDocumentPositionRepository.FindAllAsync(
                        new ShippingDocumentPositionFilterDto {IncludeAllOrderPositions = false, OrderPositions = { orderPosition.Id}}
                    , cancellationToken);
                    orderPosition.Quantity = otherPosition.Sum(x => x.Quantity);
                    await _shippingDocumentPositionRepository.UpdateAsync(orderPosition, cancellationToken);
                }
            }

            // One position whose PlannedQuantity differs from its Quantity is enough to set
            // QuantityFail, for example planned 10 against a reconciled 8. The flag is only ever
            // set here, never cleared.
            if (positions.Any(x => x.PlannedQuantity != x.Quantity))
            {
                document.QuantityFail = true;
                await _shippingDocumentRepository.UpdateAsync(document, cancellationToken);
            }

            foreach (var shippingDocumentPosition in positions)
            {
                var orderPosition = shippingDocumentPosition;
                var previousStatus = orderPosition.Status;
                // Only New and InProgress positions are closed and get a status event; positions
                // in any other status are left untouched and emit nothing.
                if (orderPosition.Status == ShippingDocumentPositionStatus.New ||
                    orderPosition.Status == ShippingDocumentPositionStatus.InProgress)
                {
                    orderPosition.Status = ShippingDocumentPositionStatus.Closed;
                    await _shippingDocumentPositionRepository.UpdateAsync(orderPosition, cancellationToken);

                    scope.AppendEvents(@event.StreamId,
                        new ShippingPositionStatusChangedEvent(@event.Data.UserId, orderPosition.Id, previousStatus,
                            ShippingDocumentPositionStatus.Closed));
                }
            }

            if (document.Order != null)
            {
                await _mediator.Send(new UpdateShippingOrderStatusCommand(document.Order.Id), cancellationToken);
            }

            if(document.Offer != null)
                await ChangeOfferStatus(document.Offer, DocumentStatus.Closed, scope, @event.Data.UserId);

            // Reservations are released after the offer has been moved to Closed.
            if (document.DocumentType == ShippingDocumentType.ExternalOffer ||
                document.DocumentType == ShippingDocumentType.InternalOffer)
            {
                await _reservationHelper.RemoveReservations(document, cancellationToken);
            }

            foreach (var result in positions)
            {
                var items = await _shippingPositionItemRepository.FindItemsOfPositionAsync(result);

                foreach (var item in items)
                {
                    var logisticUnit = await _logisticUnitRepository.FindByReferenceAsync(item.LogisticUnitReference, cancellationToken);

                    // A unit that is not found gives null, and null == 0 is false, so the && stops
                    // before Removed is read. Only units that exist, hold quantity 0 and are not
                    // marked Removed are deleted.
                    if (logisticUnit?.Quantity == 0 && !logisticUnit.Removed)
                    {
                        // The reservations that point at this logistic unit are deleted one by one
                        // before the unit itself.
                        var reservations = await _reservationRepository.FindAllAsync(new ReservationFilterDto
                        {
                            IncludeAllLogisticUnits = false,
                            LogisticUnits = new List<long>
                            {
                                logisticUnit.Id
                            },
                            WithLogisticUnit = true
                        });

                        foreach (var reservation in reservations)
                        {
                            await _reservationRepository.DeleteAsync(reservation, cancellationToken);
                        }

                        await _logisticUnitRepository.DeleteAsync(logisticUnit, cancellationToken);
                    }
                }
            }
        }

        /// <summary>
        /// Applies only forward moves: InProgress from New, and Closed from New or InProgress. Any
        /// other current status, or any other target status, leaves the offer unchanged and emits
        /// nothing. For example, an offer that is already Closed stays Closed when asked for
        /// InProgress.
        /// </summary>
        private async Task ChangeOfferStatus(ShippingDocument offer, DocumentStatus status, IEventStoreScope scope, long userId)
        {
            var statusBefore = offer.DocumentStatus;
            switch (status)
            {
                case DocumentStatus.InProgress:
                    if (offer.DocumentStatus == DocumentStatus.New)
                    {
                        offer.DocumentStatus = status;
                        await _shippingDocumentRepository.UpdateAsync(offer);

                        // The offer's event goes onto a fresh stream id, through the same scope,
                        // so it is submitted with the rest of the cascade.
                        scope.AppendEvents(Guid.NewGuid(), new ShippingDocumentStatusChangedEvent(userId, offer.Id, statusBefore, offer.DocumentStatus));
                    }
                    break;
                case DocumentStatus.Closed:
                    if (offer.DocumentStatus == DocumentStatus.New || offer.DocumentStatus == DocumentStatus.InProgress)
                    {
                        offer.DocumentStatus = status;
                        await _shippingDocumentRepository.UpdateAsync(offer);

                        scope.AppendEvents(Guid.NewGuid(), new ShippingDocumentStatusChangedEvent(userId, offer.Id,  statusBefore, offer.DocumentStatus));
                    }
                    break;
            }
        }
    }
}
