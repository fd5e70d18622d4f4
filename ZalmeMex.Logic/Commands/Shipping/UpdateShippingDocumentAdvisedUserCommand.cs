/*
 * Request carrying a shipping document id and a user id, sent through the mediator as a user
 * request that returns Unit.
 */
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Shipment;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class UpdateShippingDocumentAdvisedUserCommand : UserRequest<Unit>
    {
        public long ShippingDocumentId { get; set; }

        public long UserId { get; set; }

        public UpdateShippingDocumentAdvisedUserCommand(long shippingDocumentId, long userId)
        {
            ShippingDocumentId = shippingDocumentId;
            UserId = userId;
        }
    }
}
