/*
 * Carries a place reference and a material reference as a request whose response is MediatR's
 * empty Unit. The replenishment detail id is not set by the constructor, so it stays null unless
 * assigned.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Tasks
{
    public class CreateOptimumMaterialQuantityMoveTaskForPlaceCommand : UserRequest<Unit>
    {
        public string PlaceReference { get; set; }
        public string MaterialReference { get; set; }
        public long? ReplenishmentDetailId { get; set; }

        public CreateOptimumMaterialQuantityMoveTaskForPlaceCommand(string placeReference, string materialReference)
        {
            PlaceReference = placeReference;
            MaterialReference = materialReference;
        }
    }
}
