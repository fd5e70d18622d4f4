/*
 * Request message carrying a single delivery Id, sent through the mediator with no result value
 * (Unit).
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    public class AutoReceiveDeliveryCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public AutoReceiveDeliveryCommand(long id)
        {
            Id = id;
        }
    }
}
