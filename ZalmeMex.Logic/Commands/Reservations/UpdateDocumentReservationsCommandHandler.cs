/*
 * Replaces a shipping document's reservations with the set in the request. The input is validated
 * first. Then, inside an event-store scope wrapping a unit of work, the handler deletes stored
 * reservations whose Id is not in the request, updates the document's reservation flag and dates,
 * and updates or creates each requested reservation. Events are queued for reservations that
 * already had a logistic unit, and they are submitted only after the unit of work has completed
 * and been disposed. An exception anywhere before that point skips Submit.
 */
using MediatR;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Events.Reservations;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.Reservations;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Reservations
{
    public class UpdateDocumentReservationsCommandHandler : IRequestHandler<UpdateDocumentReservationsCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ReservationRepository _reservationRepository;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly IEventStore _eventStore;

        public UpdateDocumentReservationsCommandHandler(UnitOfWorkFactory factory, 
            ReservationRepository reservationRepository, 
            ShippingDocumentRepository shippingDocumentRepository, 
            ShippingDocumentPositionRepository shippingDocumentPositionRepository, 
            LogisticUnitRepository logisticUnitRepository, 
            IEventStore eventStore)
        {
            _factory = factory;
            _reservationRepository = reservationRepository;
            _shippingDocumentRepository = shippingDocumentRepository;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _logisticUnitRepository = logisticUnitRepository;
            _eventStore = eventStore;
        }

        public async Task<Unit> Handle(UpdateDocumentReservationsCommand request, CancellationToken cancellationToken)
        {
            // Validation runs before anything is loaded, so rejected input changes no data.
            ValidateReservations(request.Reservations);

            using (var scope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create())
                {
                    var document = await _shippingDocumentRepository.FindByIdOrFailAsync(request.DocumentId, cancellationToken);

                    // Only reservations linked to this document are loaded. A DTO Id belonging to
                    // another document therefore never matches, and that DTO becomes a new
                    // reservation.
                    var existingReservations = await _reservationRepository.FindAllAsync(
                        new ReservationFilterDto
                        {
                            IncludeAllShippingDocuments = false,
                            ShippingDocuments = new List<long> { request.DocumentId }
                        });

                    foreach (var existingReservation in existingReservations)
                    {
                        // A null or empty request list deletes every existing reservation.
                        // Otherwise a stored reservation survives only if some DTO carries its Id.
                        if (request.Reservations == null || request.Reservations.All(x => x.Id != existingReservation.Id))
                        {
                            await _reservationRepository.DeleteAsync(existingReservation, cancellationToken);
                        }
                    }

                    // The create date is set once and is never reset. The remove date is set only
                    // if a create date exists and no remove date does. For example, emptying a
                    // document that has a create date stamps the remove date. Adding reservations
                    // again later sets the flag back to true but leaves both dates as they were.
                    if (request.Reservations == null || !request.Reservations.Any())
                    {
                        document.Reservation = false;
                        if (!document.ReservationRemoveDate.HasValue && document.ReservationCreateDate.HasValue)
                        {
                            document.ReservationRemoveDate = System.DateTime.Now;
                        }
                    }
                    else
                    {
                        document.Reservation = true;
                        if (!document.ReservationCreateDate.HasValue)
                        {
                            document.ReservationCreateDate = System.DateTime.Now;
                        }
                    }
                    await _shippingDocumentRepository.UpdateAsync(document, cancellationToken);

                    if (request.Reservations != null && request.Reservations.Any())
                    {
                        foreach (var reservationDto in request.Reservations)
                        {
                            // A DTO whose Id matches no loaded reservation, such as a new one,
                            // gets a fresh entity that SaveOrUpdateAsync then inserts.
                            var reservation = existingReservations.FirstOrDefault(x => x.Id == reservationDto.Id) ?? new Reservation();
                            // The event carries the logistic unit held before overwriting. It is
                            // raised for any reservation with a unit already set, even if the unit
                            // stays the same.
                            if (reservation.LogisticUnit != null)
                            {
                                scope.AppendEvents(System.Guid.NewGuid(), new ReservationLogisticUnitChangedEvent(reservation.LogisticUnit.Id));
                            }

                            reservation.Quantity = reservationDto.Quantity;
                            // Each DTO must carry a ShippingDocumentPosition, because its Id is
                            // read here and in ValidateReservations.
                            reservation.ShippingDocumentPosition = await _shippingDocumentPositionRepository.LoadAsync(reservationDto.ShippingDocumentPosition.Id, cancellationToken);
                            // A null logistic unit in the DTO clears the reservation's unit.
                            reservation.LogisticUnit = reservationDto.LogisticUnit != null
                                ? await _logisticUnitRepository.LoadAsync(reservationDto.LogisticUnit.Id, cancellationToken)
                                : null;

                            await _reservationRepository.SaveOrUpdateAsync(reservation, cancellationToken);
                        }
                    }

                    worker.Complete();
                }

                // Events are submitted after the unit of work, so they go out only once the data
                // changes have been completed.
                await scope.Submit(cancellationToken);
            }

            return Unit.Value;
        }

        /// <summary>
        /// Rejects a request that has two or more reservations on the same shipping document
        /// position with the same logistic unit. Positions with a single reservation are skipped.
        /// For example, two reservations on position 4, both with unit A, give a distinct count of
        /// 1 against a total of 2 and throw. Two with null units also throw, because Distinct folds
        /// the two nulls into one.
        /// </summary>
        private void ValidateReservations(ICollection<ReservationDto> reservations)
        {
            if (reservations != null && reservations.Any())
            {
                foreach (var group in reservations.GroupBy(x => x.ShippingDocumentPosition.Id))
                {
                    if (group.Count() != 1)
                    {
                        if (group.Select(x => x.LogisticUnit).Distinct().Count() != group.Select(x => x.LogisticUnit).Count())
                        {
                            throw new WmsException(ErrorMessages.ReservationsNotUnique);
                        }
                    }
                }
            }
        }
    }
}
