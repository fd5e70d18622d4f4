/*
 * Parameterless user request that returns MediatR's Unit and carries no data of its own.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    public class RemoveZeroQuantityLogisticUnitsCommand : UserRequest<Unit>
    {
        public RemoveZeroQuantityLogisticUnitsCommand()
        {
        }
    }
}
