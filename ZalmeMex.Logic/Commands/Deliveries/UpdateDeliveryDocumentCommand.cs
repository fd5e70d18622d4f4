/*
 * Carries a delivery document's id and its full edited DTO, header and positions, to
 * UpdateDeliveryDocumentCommandHandler. DocumentId cannot change after construction.
 */
using MediatR;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    public class UpdateDeliveryDocumentCommand : UserRequest<Unit>
    {
        public UpdateDeliveryDocumentCommand(long documentId, DeliveryDocumentDto documentDto)
        {
            DocumentId = documentId;
            DocumentDto = documentDto;
        }

        public long DocumentId { get; }
        public DeliveryDocumentDto DocumentDto { get; set; }
    }
}
