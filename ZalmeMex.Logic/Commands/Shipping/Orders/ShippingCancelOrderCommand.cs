/*
 * Carries the id of the order to cancel, as a user request that returns no value.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Shipping.Orders
{
    public class ShippingCancelOrderCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public ShippingCancelOrderCommand(long id)
        {
            Id = id;
        }
    }
}
