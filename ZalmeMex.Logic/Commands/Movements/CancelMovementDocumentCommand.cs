/*
 * Reverses one derived movement line and removes it, keeping the quantity and status of its base
 * line consistent. Guards run first and refuse positions of an EndedManually document, positions
 * already canceled, and manual base positions. An executed line has its stock moved back through
 * the logistic unit helper before the delete. The base line's quantity is then reduced and the
 * deletion flushed. The base line is reset to not processed when it has no derived lines left, and
 * the command carrying the position id is declared at the end.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Movement;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Movement;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.LogisticUnits;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Resources;
using MediatR;
using NHibernate.Linq;

namespace ZalmeMex.Logic.Commands.Movements
{
    /// <summary>
    /// Cancels one derived line. If the line was already executed (finished), the stock is first
    /// moved back to the source place. The line is then deleted and its base line's quantity reduced.
    /// </summary>
    public class CancelMovementDocumentCommandHandler : IRequestHandler<CancelPositionMovementDocumentCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitHelper _logisticUnitHelper;

        public CancelMovementDocumentCommandHandler(UnitOfWorkFactory factory, LogisticUnitHelper logisticUnitHelper)
        {
            _factory = factory;
            _logisticUnitHelper = logisticUnitHelper;
        }

        public async Task<Unit> Handle(CancelPositionMovementDocumentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The id is a position id, not a document id, and GetAsync loads that line
                // directly.
                var position = await worker.Session.GetAsync<MovementDocumentPosition>(request.Id, cancellationToken);
                if (position.MovementDocument.Status == Common.Enums.Movement.MovementDocumentStatus.EndedManually)
                {
                    throw new WmsException(ErrorMessages.DocumentCannotBeEdited);
                }

                if (position.Status == MovementDocumentPositionStatus.Canceled)
                {
                    throw new WmsException(ErrorMessages.ThePositionHasBeenCanceled);
                }

                if (position.PositionType == MovementDocumentPositionType.Manual)
                {
                    throw new WmsException(ErrorMessages.OnlyDerivedItemsCanBeCanceled);
                }

                // Only executed lines have moved stock to undo; lines in any other status are
                // simply deleted.
                if (position.Status == MovementDocumentPositionStatus.Executed)
                {
                    // Without a logistic unit, the line's quantity of loose material is moved from
                    // the destination place back to the source place.
                    if (string.IsNullOrEmpty(position.LogisticUnitReference))
                    {
                        await _logisticUnitHelper.MoveMaterial(
                            position.Material.Reference,
                            position.DestinationPlace.Reference,
                            position.SourcePlace.Reference,
                            position.Quantity,
                            null
                        );
                    }
                    else
                    {
                        // Equal source and destination unit references mean the whole unit was
                        // moved, so the unit itself is returned to its source place and nested
                        // place. Otherwise the two units are combined at the source place, with
                        // the source unit's reference passed last.
                        if (position.DestinationLogisticUnitReference == position.LogisticUnitReference)
                        {
                            await _logisticUnitHelper.MoveLogisticUnit(
                                position.LogisticUnitReference,
                                null,
                                position.SourcePlace.Reference,
                                position.SourceNestedPlace
                            );
                        }
                        else
                        {
                            await _logisticUnitHelper.CombineLogisticUnits(
                                new[] {position.LogisticUnitReference, position.DestinationLogisticUnitReference},
                                position.SourcePlace.Reference,
                                position.SourceNestedPlace,
                                position.LogisticUnitReference
                            );
                        }
                    }

                    if (position.Orgin == Common.Enums.Document.PositionOrigin.Manual)
                    {
                        position.DestinationPlace = null;
                        position.DestinationNestedPlace = 0;
                    }

                    position.DestinationLogisticUnitReference = null;
                }

                var derivedFromPosition = position.BasePosition;
                // Example: a base line of 8 has derived lines of 5 and 3. Cancelling the 3 leaves
                // the base at 5, and because the 5 still points to it, its status stays unchanged.
                derivedFromPosition.Quantity -= position.Quantity;

                await worker.Session.DeleteAsync(position, cancellationToken);
                // The flush writes the delete before the query below, so the cancelled line is not
                // counted among the remaining derived lines.
                await worker.Session.FlushAsync(cancellationToken);

                if (!worker.Session.Query<MovementDocumentPosition>().Any(x => x.BasePosition == derivedFromPosition))
                {
                    derivedFromPosition.Status = MovementDocumentPositionStatus.NotProcessed;
                }

                await worker.Session.UpdateAsync(derivedFromPosition, cancellationToken);

                worker.Complete();
            }

            return Unit.Value;
        }
    }

    public class CancelPositionMovementDocumentCommand : UserRequest<Unit>
    {
        public long Id { get; }

        public CancelPositionMovementDocumentCommand(long id)
        {
            Id = id;
        }
    }
}
