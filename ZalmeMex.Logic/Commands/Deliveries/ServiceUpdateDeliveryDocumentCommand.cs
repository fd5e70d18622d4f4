/*
 * Carries a delivery document's id and a DTO on behalf of a user;
 * ServiceUpdateDeliveryDocumentCommandHandler copies the DTO's header fields onto the stored
 * document.
 */
using MediatR;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    public class ServiceUpdateDeliveryDocumentCommand : UserRequest<Unit>
    {
        public ServiceUpdateDeliveryDocumentCommand(long id, DeliveryDocumentDto deliveryDocumentDto)
        {
            Id = id;
            DeliveryDocumentDto = deliveryDocumentDto;
        }

        public long Id { get; set; }
        public DeliveryDocumentDto DeliveryDocumentDto { get; set; }
    }
}
