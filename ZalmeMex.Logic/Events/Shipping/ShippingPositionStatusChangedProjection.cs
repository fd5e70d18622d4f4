/*
 * Handles a change in a shipping document position's status. The event carries the position, the
 * user and the statuses before and after. When a position leaves NotProcessed, the handler moves a
 * New shipping document to Processing and queues a matching document status event. When the
 * position is completed against an order position, it takes the position's quantity out of that
 * order position's reservations. All changes happen in one unit of work, and the scope is
 * submitted only after that block ends normally.
 */
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Events;
using ZalmeMex.Events.Projections;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.Reservations;

namespace ZalmeMex.Logic.Events.Shipping
{
    public class ShippingPositionStatusChangedEvent : IWmsEvent
    {
        public ShippingPositionStatusChangedEvent(long userId, long positionId, ShippingDocumentPositionStatus statusBefore, ShippingDocumentPositionStatus statusAfter)
        {
            UserId = userId;
            PositionId = positionId;
            StatusBefore = statusBefore;
            StatusAfter = statusAfter;
        }

        public long UserId { get; set; }
        public long PositionId { get; set; }
        public ShippingDocumentPositionStatus StatusBefore { get; set; }
        public ShippingDocumentPositionStatus StatusAfter { get; set; }
    }

    /// <summary>
    /// Registered in ShippingProjection as the handler for ShippingPositionStatusChangedEvent,
    /// which ShippingPositionItemCreatedProjection also appends.
    /// </summary>
    public class ShippingPositionStatusChangedProjection: IHelper
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly IEventStore _eventStore;
        private readonly ReservationRepository _reservationRepository;
        private readonly EventProjectionSettings _eventProjectionSettings;

        public ShippingPositionStatusChangedProjection(UnitOfWorkFactory factory,
            ShippingDocumentPositionRepository shippingDocumentPositionRepository,
            ShippingDocumentRepository shippingDocumentRepository,
            IEventStore eventStore,
            ReservationRepository reservationRepository, 
            EventProjectionSettings eventProjectionSettings)
        {
            _factory = factory;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _shippingDocumentRepository = shippingDocumentRepository;
            _eventStore = eventStore;
            _reservationRepository = reservationRepository;
            _eventProjectionSettings = eventProjectionSettings;
        }

        public async Task ApplyEvent(Event<ShippingPositionStatusChangedEvent> @event, CancellationToken cancellationToken)
        {
            using (var scope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create(false, true, _eventProjectionSettings.DefaultIsolationLevel))
                {
                    var position = await _shippingDocumentPositionRepository.GetAsync(@event.Data.PositionId, cancellationToken);

                    // A missing position ends the handler before both Complete and Submit.
                    if (position == null)
                    {
                        return;
                    }

                    // Only a move out of NotProcessed touches the document; for example,
                    // Processing to Completed leaves it as it is.
                    if (@event.Data.StatusBefore == ShippingDocumentPositionStatus.NotProcessed &&
                        (@event.Data.StatusAfter == ShippingDocumentPositionStatus.Processing ||
                         @event.Data.StatusAfter == ShippingDocumentPositionStatus.Completed))
                    {
                        // Documents already past New are left alone, so a second position leaving
                        // NotProcessed appends no second document event.
                        if (position.ShippingDocument.DocumentStatus == DocumentStatus.New)
                        {
                            position.ShippingDocument.DocumentStatus = DocumentStatus.Processing;

                            await _shippingDocumentRepository.UpdateAsync(position.ShippingDocument, cancellationToken);

                            scope.AppendEvents(@event.StreamId,
                                new ShippingDocumentStatusChangedEvent(@event.Data.UserId, position.ShippingDocument.Id,
                                    DocumentStatus.New, DocumentStatus.Processing));
                        }
                    }

                    // Reservations are reduced only on completion and only for positions tied to
                    // an order position. They are looked up by that order position's id, without
                    // the cancellation token.
                    if (@event.Data.StatusAfter == ShippingDocumentPositionStatus.Completed &&
                        position.OrderPosition != null)
                    {
                        var reservations = await _reservationRepository.FindAllAsync(new ReservationFilterDto
                        {
                            IncludeAllPositions = false,
                            Positions = new System.Collections.Generic.List<long>
                            {
                                position.OrderPosition.Id
                            }
                        });

                        var quantity = position.Quantity ?? 0;

                        foreach (var reservation in reservations)
                        {
                            // A null position quantity counts as 0 and leaves reservations
                            // unchanged. The quantity is taken once in total, reservation after
                            // reservation. Example: reservations of 10 and 4 with quantity 6
                            // become 4 and 4.
                            var taken = System.Math.Min(reservation.Quantity, quantity);
                            reservation.Quantity -= taken;
                            quantity -= taken;

                            // A reservation drained to zero is deleted and a partly used one is
                            // saved. For example, reservations of 3 and 5 with quantity 6 leave
                            // the first at 0, which is deleted, and the second at 2, which is
                            // updated. Once the quantity reaches 0, the remaining positive
                            // reservations are saved unchanged.
                            if (reservation.Quantity <= 0)
                            {
                                await _reservationRepository.DeleteAsync(reservation, cancellationToken);
                            }
                            else
                            {
                                await _reservationRepository.UpdateAsync(reservation, cancellationToken);
                            }
                        }
                    }

                    // Complete is reached after both the document change and the reservation
                    // changes, so they belong to one unit of work.
                    worker.Complete();
                }

                // The queued document status event is submitted after the unit of work block has
                // ended.
                await scope.Submit(cancellationToken);
            }
        }
    }
}
