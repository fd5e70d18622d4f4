/*
 * Request that carries a courier document id and returns MediatR's Unit; it holds no other data.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Courier
{
    public class SendCourierTrackingNumberCommand : UserRequest<Unit>
    {
        public long CourierDocumentId { get; set; }

        public SendCourierTrackingNumberCommand(long courierDocumentId)
        {
            CourierDocumentId = courierDocumentId;
        }
    }
}
