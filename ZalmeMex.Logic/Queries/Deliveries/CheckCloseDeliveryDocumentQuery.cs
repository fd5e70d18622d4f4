/*
 * Request that carries a delivery document id through the mediator and expects a bool as its
 * answer.
 */
using MediatR;
using ZalmeMex.DataModel.Ecommerce;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Queries.Deliveries
{
    public class CheckCloseDeliveryDocumentQuery : UserRequest<bool>
    {
        public CheckCloseDeliveryDocumentQuery(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }
}
