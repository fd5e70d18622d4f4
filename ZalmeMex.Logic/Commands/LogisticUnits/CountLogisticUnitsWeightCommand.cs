/*
 * Parameterless request whose handler recalculates and saves the weight of logistic units that
 * have a material.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    public class CountLogisticUnitsWeightCommand : UserRequest<Unit>
    {
        public CountLogisticUnitsWeightCommand()
        {
        }
    }
}
