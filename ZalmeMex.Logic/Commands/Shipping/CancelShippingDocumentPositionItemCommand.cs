/*
 * Carries the id of a shipping document position item to cancel, as a user request without result
 * value.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class CancelShippingDocumentPositionItemCommand : UserRequest<Unit>
    {
        public long ItemId { get; set; }

        public CancelShippingDocumentPositionItemCommand(long itemId)
        {
            ItemId = itemId;
        }
    }
}
