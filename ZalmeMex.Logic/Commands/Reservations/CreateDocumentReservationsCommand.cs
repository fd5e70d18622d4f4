/*
 * Request carrying only a shipping document id. It is sent through MediatR and returns Unit, so
 * the caller learns only whether it succeeded or threw.
 */
using MediatR;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Shipment;
using System.Transactions;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;
using ZalmeMex.Common.Enums.Document;

namespace ZalmeMex.Logic.Commands.Reservations
{
    public class CreateDocumentReservationsCommand : ZalmeMex.Logic.Mediator.UserRequest<Unit>
    {
        public CreateDocumentReservationsCommand(long shippingDocumentId)
        {
            ShippingDocumentId = shippingDocumentId;
        }
        
        public long ShippingDocumentId { get; set; }
    }
}
