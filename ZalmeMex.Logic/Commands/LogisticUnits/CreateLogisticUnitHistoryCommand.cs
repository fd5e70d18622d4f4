/*
 * Parameterless request whose handler writes a history record for each loaded logistic unit.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    public class CreateLogisticUnitHistoryCommand : UserRequest<Unit>
    {
        public CreateLogisticUnitHistoryCommand()
        {
        }
    }
}
