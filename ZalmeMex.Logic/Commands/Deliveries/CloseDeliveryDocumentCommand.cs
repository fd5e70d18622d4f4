/*
 * Carries only the id of the delivery document to close, as a user request with no result.
 */
using MediatR;
using ZalmeMex.Common.Context;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    public class CloseDeliveryDocumentCommand : UserRequest<Unit>
    {
        public long Id { get; }

        public CloseDeliveryDocumentCommand(long id)
        {
            Id = id;
        }
    }
}
