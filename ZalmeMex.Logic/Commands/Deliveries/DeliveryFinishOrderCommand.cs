/*
 * Carries the id of the delivery document to close; handling yields only Unit.
 */
namespace ZalmeMex.Logic.Commands.Deliveries
{
    using MediatR;
    using Mediator;

    public class DeliveryFinishOrderCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeliveryFinishOrderCommand(long id)
        {
            Id = id;
        }
    }
}
