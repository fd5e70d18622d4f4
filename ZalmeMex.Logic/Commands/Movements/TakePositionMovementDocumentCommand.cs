/*
 * Carries the data for taking one movement document position: the position id, the quantity, the
 * source unit reference, the whole-unit flag, the destination unit reference and the source place
 * reference. It is sent through the mediator as a user request with no result value.
 */
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Movement;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.LogisticUnits;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Common.Enums.Movement;

namespace ZalmeMex.Logic.Commands.Movements
{
    public class TakePositionMovementDocumentCommand : UserRequest<Unit>
    {
        public long Id { get; }
        public decimal Quantity { get; }
        public string SourceLogisticUnitReference { get; }
        public bool WholeUnit { get; }
        public string DestinationLogisticUnitReference { get; }
        public string SourcePlaceReference { get; }

        /// <summary>
        /// Every property is get-only, so the command cannot change after it is built; none of the
        /// arguments is checked here.
        /// </summary>
        public TakePositionMovementDocumentCommand(long positionId, decimal quantity, string sourceLogisticUnitReference,
            bool wholeUnit, string destinationLogisticUnitReference, string sourcePlaceReference)
        {
            Id = positionId;
            Quantity = quantity;
            SourceLogisticUnitReference = sourceLogisticUnitReference;
            WholeUnit = wholeUnit;
            DestinationLogisticUnitReference = destinationLogisticUnitReference;
            SourcePlaceReference = sourcePlaceReference;
        }
    }
}
