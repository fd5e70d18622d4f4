/*
 * Mediator request that names one courier document by id. Its handler sends that document's
 * tracking numbers to Allegro and returns no value.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    public class AllegroSendTrackingNumberEventCommand : UserRequest<Unit>
    {
        public AllegroSendTrackingNumberEventCommand(long courierDocumentId)
        {
            CourierDocumentId = courierDocumentId;
        }

        public long CourierDocumentId { get; }
    }
}
