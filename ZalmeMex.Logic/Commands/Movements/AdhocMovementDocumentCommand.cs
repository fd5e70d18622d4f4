/*
 * Immutable request carrying a document id, material and source place references and a quantity;
 * its response type is MediatR's Unit, so handling it returns no value.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Movements
{
    public class AdhocMovementDocumentCommand : UserRequest<Unit>
    {
        public long Id { get; }
        public string MaterialReference { get; }
        public string SourcePlaceReference { get; }
        public decimal Quantity { get; }


        /// <summary>
        /// Stores the values as given, with no check for null references or a non-positive
        /// quantity.
        /// </summary>
        public AdhocMovementDocumentCommand(long id, string materialReference, string sourcePlaceReference, decimal quantity)
        {
            Id = id;
            MaterialReference = materialReference;
            SourcePlaceReference = sourcePlaceReference;
            Quantity = quantity;
        }
    }
}
