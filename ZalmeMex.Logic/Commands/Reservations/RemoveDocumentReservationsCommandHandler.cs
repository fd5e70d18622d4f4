/*
 * Clears a shipping document's reservations. Handle looks the document up by id, passes it to
 * ReservationHelper.RemoveReservations and marks the unit of work complete once the helper
 * returns. Unlike the create handler, it checks neither the document's status nor its Reservation
 * flag itself.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Reservations;
using ZalmeMex.Logic.Repositories.Shipment;
using System.Transactions;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;
using ZalmeMex.Common.Enums.Document;

namespace ZalmeMex.Logic.Commands.Reservations
{
    public class RemoveDocumentReservationsCommandHandler : IRequestHandler<RemoveDocumentReservationsCommand, Unit>
    {
        private readonly ZalmeMex.Infrastructure.DataAccess.Hibernate.UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly ReservationHelper _reservationHelper;

        public RemoveDocumentReservationsCommandHandler(ZalmeMex.Infrastructure.DataAccess.Hibernate.UnitOfWorkFactory factory,
            ShippingDocumentRepository shippingDocumentRepository,
            ReservationHelper reservationHelper)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
            _reservationHelper = reservationHelper;
        }

        /// <summary>
        /// Returns Unit.Value, so callers learn of a failure only through an exception.
        /// </summary>
        public async Task<Unit> Handle(RemoveDocumentReservationsCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                // An unknown id fails here, before any reservation is touched.
                var document = await _shippingDocumentRepository.FindByIdOrFailAsync(request.DocumentId, cancellationToken);

                // Removal and the commit share one unit of work, so a failure inside the helper
                // leaves nothing removed.
                await _reservationHelper.RemoveReservations(document, cancellationToken);
                
                // Reached only when the helper returns without throwing; otherwise the using block
                // ends without Complete.
                worker.Complete();
                return Unit.Value;   
            }
        }
    }
}
