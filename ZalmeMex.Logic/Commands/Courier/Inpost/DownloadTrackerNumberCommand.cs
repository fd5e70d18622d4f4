/*
 * Mediator request that carries only a courier document id; sending it yields MediatR's Unit, so
 * the caller gets no data back.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Courier.Inpost
{
    public class DownloadTrackerNumberCommand : UserRequest<Unit>
    {
        public DownloadTrackerNumberCommand(long courierDocumentId)
        {
            CourierDocumentId = courierDocumentId;
        }

        public long CourierDocumentId { get; }
    }
}
