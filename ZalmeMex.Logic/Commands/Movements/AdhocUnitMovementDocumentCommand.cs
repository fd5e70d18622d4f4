/*
 * Carries the input for adding a logistic-unit movement to a movement document: the document id,
 * the source and destination unit references, and either a whole-unit flag or a partial quantity.
 */
using ZalmeMex.Logic.Mediator;
using MediatR;

namespace ZalmeMex.Logic.Commands.Movements
{
    public class AdhocUnitMovementDocumentCommand : UserRequest<Unit>
    {
        public long Id { get; }
        public string LogisticUnitReference { get; }
        public string DestinationLogisticUnitReference { get; }
        public bool WholeUnit { get; }
        /// <summary>
        /// Used only when WholeUnit is false; a whole-unit move takes the unit's own quantity
        /// instead.
        /// </summary>
        public decimal? Quantity { get; }

        public AdhocUnitMovementDocumentCommand(long id, string logisticUnitReference, string destinationLogisticUnitReference, bool wholeUnit, decimal? quantity)
        {
            Id = id;
            LogisticUnitReference = logisticUnitReference;
            DestinationLogisticUnitReference = destinationLogisticUnitReference;
            WholeUnit = wholeUnit;
            Quantity = quantity;
        }
    }
}
