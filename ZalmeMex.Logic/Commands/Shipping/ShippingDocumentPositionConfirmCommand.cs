/*
 * Request to mark one shipping document position as packed, given only its id.
 */
using System.ComponentModel.DataAnnotations;
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class ShippingDocumentPositionConfirmCommand : UserRequest<Unit>
    {
        public long PositionId { get; }

        public ShippingDocumentPositionConfirmCommand(long positionId)
        {
            PositionId = positionId;
        }
    }
}
