/*
 * Carries a delivery document's id and a DTO to UpdateDeliveryDocumentDetailsCommandHandler. That
 * handler takes only the comment, quality check, invoice, car and trailer numbers from it.
 */
using MediatR;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    public class UpdateDeliveryDocumentDetailsCommand : UserRequest<Unit>
    {
        public UpdateDeliveryDocumentDetailsCommand(long id, DeliveryDocumentDto deliveryDocumentDto)
        {
            Id = id;
            DeliveryDocumentDto = deliveryDocumentDto;
        }


        public long Id { get; set; }
        public DeliveryDocumentDto DeliveryDocumentDto { get; set; }
    }
}
