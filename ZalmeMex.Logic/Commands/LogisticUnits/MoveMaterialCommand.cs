/*
 * Immutable request to move a quantity of one material from a source place to a destination place.
 * Its handler first rejects negative quantities and then passes the values unchanged to
 * LogisticUnitHelper.MoveMaterial.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    public class MoveMaterialCommand : UserRequest<Unit>
    {
        public long MaterialId { get; }
        public long SourcePlaceId { get; }
        public long DestPlaceId { get; }
        public decimal Quantity { get; }
        public long MixUnit { get; }

        public MoveMaterialCommand(long materialId, long sourcePlaceId, long destPlaceId, decimal quantity, long mixUnit)
        {
            MaterialId = materialId;
            SourcePlaceId = sourcePlaceId;
            DestPlaceId = destPlaceId;
            Quantity = quantity;
            MixUnit = mixUnit;
        }
    }
}
