/*
 * Request with a settable Id and a read-only decimal Quantity, returning no value through
 * MediatR's Unit.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Productions;

public class EndProductionDocumentPositionMachineCommand : UserRequest<Unit>
{
    public long Id { get; set; }
    public decimal Quantity { get; }

    public EndProductionDocumentPositionMachineCommand(long id, decimal quantity)
    {
        Id= id;
        Quantity = quantity;
    }
}
