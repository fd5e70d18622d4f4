/*
 * Request pairing a document id with the reservation list to apply to that document, answered with
 * Unit.
 */
using System.Collections.Generic;
using MediatR;
using ZalmeMex.ServiceInterfaces.Reservations;

namespace ZalmeMex.Logic.Commands.Reservations
{
    public class UpdateDocumentReservationsCommand: ZalmeMex.Logic.Mediator.UserRequest<Unit>
    {
        public UpdateDocumentReservationsCommand(long documentId, ICollection<ReservationDto> reservations)
        {
            DocumentId = documentId;
            Reservations = reservations;
        }
        
        /// <summary>
        /// The constructor does not set this, so it stays 0 unless it is assigned after
        /// construction.
        /// </summary>
        public long UserId { get; set; }
        public long DocumentId { get; set; }
        public ICollection<ReservationDto> Reservations { get; set; }
    }
}
