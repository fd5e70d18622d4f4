/*
 * Asks UpdateDeliveryOrderStatusCommandHandler to recompute the status of the delivery order with
 * the given id.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    public class UpdateDeliveryOrderStatusCommand : UserRequest<Unit>
    {

        public long DocumentId { get; set; }
       
        public UpdateDeliveryOrderStatusCommand(long documentId)
        {
            DocumentId = documentId;
        }
    }
}
