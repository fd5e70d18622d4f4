/*
 * Request to cancel one delivery document position item, identified by an id fixed at
 * construction; handling it returns only MediatR's Unit.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    public class CancelDeliveryDocumentPositionItemCommand : UserRequest<Unit>
    {
        /// <summary>
        /// 移库入库-库存明显编号
        /// </summary>
        public long ItemId { get; }

        public CancelDeliveryDocumentPositionItemCommand(long itemId)
        {
            ItemId = itemId;
        }
    }
}
