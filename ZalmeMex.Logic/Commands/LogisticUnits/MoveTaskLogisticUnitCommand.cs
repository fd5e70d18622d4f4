/*
 * Immutable request to move one logistic unit to a place and nested place, with an optional mix
 * unit id that may be null.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    public class MoveTaskLogisticUnitCommand : UserRequest<Unit>
    {
        public long LogisticUnitId { get; }
        public long? MixUnitId { get; }
        public long PlaceId { get; }
        public int NestedPlace { get; }

        public MoveTaskLogisticUnitCommand(long logisticUnitId, long? mixUnitId, long placeId, int nestedPlace)
        {
            LogisticUnitId = logisticUnitId;
            MixUnitId = mixUnitId;
            PlaceId = placeId;
            NestedPlace = nestedPlace;
        }
    }
}
