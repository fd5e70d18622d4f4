/*
 * Carries a delivery document DTO as a user request whose result is a long.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.DeliveryService;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    public class CreateDeliveryDocumentCommand : UserRequest<long>
    {
        public CreateDeliveryDocumentCommand(DeliveryDocumentDto documentDto)
        {
            DocumentDto = documentDto;
        }

        public DeliveryDocumentDto DocumentDto { get; set; }
    }
}
