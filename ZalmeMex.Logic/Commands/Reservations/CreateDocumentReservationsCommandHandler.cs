/*
 * Marks a shipping document as reserved and records a reservation for each of its positions that
 * has a planned quantity. Handle loads the document by id and rejects it unless its status is
 * Progress and its Reservation flag is not already true. It then sets the flag and a creation
 * timestamp and writes the document back. Next it loads the document's positions and saves one
 * Reservation per position, copying the planned quantity. Every step runs inside a single unit of
 * work from the factory, and Complete is called only after the last save has been awaited.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Shipment;
using System.Transactions;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;
using ZalmeMex.Common.Enums.Document;

namespace ZalmeMex.Logic.Commands.Reservations
{
    public class CreateDocumentReservationsCommandHandler : IRequestHandler<CreateDocumentReservationsCommand, Unit>
    {
        private readonly ZalmeMex.Infrastructure.DataAccess.Hibernate.UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly ReservationRepository _reservationRepository;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;

        public CreateDocumentReservationsCommandHandler(ZalmeMex.Infrastructure.DataAccess.Hibernate.UnitOfWorkFactory factory,
            ShippingDocumentRepository shippingDocumentRepository,
            ReservationRepository reservationRepository,
            ShippingDocumentPositionRepository shippingDocumentPositionRepository)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
            _reservationRepository = reservationRepository;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
        }

        public async Task<Unit> Handle(CreateDocumentReservationsCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                // The document is used without a null check, so an unknown id relies on GetAsync's
                // own behaviour.
                var document = await _shippingDocumentRepository.GetAsync(request.ShippingDocumentId, cancellationToken);

                // Reservations are allowed only while the document is in Progress status.
                if (document.DocumentStatus != DocumentStatus.Progress)
                {
                    throw new WmsException(
                        string.Format(ErrorMessages.InvalidDocumentStatusAReservationCannotBeMadeForADocumentWithAStatusOtherThan0,
                            EnumHelper.ToDescription(DocumentStatus.Progress)));
                }

                // The flag guards against reserving the same document twice; a null flag counts as
                // not reserved.
                if (document.Reservation == true)
                {
                    throw new WmsException(ErrorMessages.OperationAlreadyPerformedCannotPerformItAgain);
                }

                // The document is flagged before the positions are written; all of it commits
                // together or not at all.
                document.Reservation = true;
                // DateTime.Now stores the server's local time, not UTC.
                document.ReservationCreateDate = DateTime.Now;

                await _shippingDocumentRepository.UpdateAsync(document, cancellationToken);

                var positions = await _shippingDocumentPositionRepository.FindPositionsOfDocumentAsync(document, cancellationToken);

                foreach (var position in positions)
                {
                    // Positions without a planned quantity get no reservation, though the document
                    // is still marked as reserved.
                    if (position.PlannedQuantity != null)
                    {
                        // Each qualifying position gets its own reservation: a position planned at
                        // 5 yields one Reservation with Quantity 5, linked back to that position.
                        var reservation = new Reservation()
                        {
                            Quantity = position.PlannedQuantity.Value,
                            ShippingDocumentPosition = position
                        };

                        await _reservationRepository.SaveAsync(reservation, cancellationToken);
                    }
                }
                
                // An exception from the status check, the flag check or any save leaves this call
                // unreached.
                worker.Complete();

                return Unit.Value;
            }
        }
    }
}
