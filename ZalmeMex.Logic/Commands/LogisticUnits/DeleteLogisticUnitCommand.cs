/*
 * Request carrying the id of the logistic unit that its handler deletes.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    public class DeleteLogisticUnitCommand : UserRequest<MediatR.Unit>
    {
        public long Id { get; set; }

        public DeleteLogisticUnitCommand(long id)
        {
            Id = id;
        }
    }
}
