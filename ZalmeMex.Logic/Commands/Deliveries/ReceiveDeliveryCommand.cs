/*
 * Carries a delivery document's id and the received-goods DTO to ReceiveDeliveryCommandHandler on
 * behalf of a user. The DTO's positions list the logistic units to create.
 */
using MediatR;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    public class ReceiveDeliveryCommand : UserRequest<Unit>
    {
        public ReceiveDeliveryCommand(long id, DeliveryDocumentDto deliveryDocumentDto)
        {
            Id = id;
            DeliveryDocumentDto = deliveryDocumentDto;
        }

        public DeliveryDocumentDto DeliveryDocumentDto { get; set; }
        public long Id { get; set; }
    }
}
