/*
 * Request naming the document whose reservations are to be removed. It carries only that id and
 * returns Unit through MediatR.
 */
using System.Transactions;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Reservations;
using ZalmeMex.Logic.Repositories.Shipment;

namespace ZalmeMex.Logic.Commands.Reservations
{
    public class RemoveDocumentReservationsCommand : ZalmeMex.Logic.Mediator.UserRequest<Unit>
    {
        public RemoveDocumentReservationsCommand(long documentId)
        {
            DocumentId = documentId;
        }
        
        public long DocumentId { get; set; }
    }
}
