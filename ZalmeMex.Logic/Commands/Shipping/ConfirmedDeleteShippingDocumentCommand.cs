/*
 * Request that carries a shipping document Id and a ReverseStock flag, both set through the
 * constructor, and that returns Unit when handled.
 */
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class ConfirmedDeleteShippingDocumentCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        public bool ReverseStock { get; set; }

        public ConfirmedDeleteShippingDocumentCommand(long id, bool reverseStock)
        {
            Id = id;
            ReverseStock = reverseStock;
        }
    }
}
