/*
 * Request carrying the Id of a MaterialFeature to remove; its handler marks the feature as removed
 * and answers Unit.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.MaterialFeatures
{
    public class DeleteMaterialFeatureCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteMaterialFeatureCommand(long id)
        {
            Id = id;
        }
    }
}
