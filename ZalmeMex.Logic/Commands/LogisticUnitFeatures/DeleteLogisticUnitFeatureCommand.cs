/*
 * Carries the id of the logistic unit feature to delete through the mediator; handling returns no
 * value.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.LogisticUnitFeatures
{
    public class DeleteLogisticUnitFeatureCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteLogisticUnitFeatureCommand(long id)
        {
            Id = id;
        }
    }
}
