/*
 * Finishes one movement document position, moving its stock to the destination. It rejects
 * positions on an executed document and positions that are Executed, Canceled or Draft, and marks
 * any other position executed. Stock is moved through LogisticUnitHelper in one of three ways: by
 * material quantity when the position names no unit, as a whole unit when the source and
 * destination unit references match, or by a split otherwise. A destination place looked up from
 * the request must exist and lie in the document's destination warehouse. A base position is
 * marked executed as well, and the unit of work is completed only on this successful path.
 */
using MediatR;
using NHibernate.Linq;
using System;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Movement;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Movement;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.LogisticUnits;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Movements
{
    /// <summary>
    /// Holds the position id plus the destination place reference and nested place chosen by the
    /// caller.
    /// </summary>
    public class FinishPositionMovementDocumentCommand : UserRequest<Unit>
    {
        public long Id { get; }

        public string DestinationPlaceReference { get; }
        public int DestinationNestedPlace { get; }

        public FinishPositionMovementDocumentCommand(long positionId, string destinationPlaceReference, int destinationNestedPlace)
        {
            Id = positionId;

            DestinationPlaceReference = destinationPlaceReference;
            DestinationNestedPlace = destinationNestedPlace;
        }
    }

    public class FinishMovementDocumentCommandHandler : IRequestHandler<FinishPositionMovementDocumentCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitHelper _logisticUnitHelper;

        public FinishMovementDocumentCommandHandler(UnitOfWorkFactory factory, LogisticUnitHelper logisticUnitHelper)
        {
            _factory = factory;
            _logisticUnitHelper = logisticUnitHelper;
        }

        public async Task<Unit> Handle(FinishPositionMovementDocumentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The position is read straight from the session, with no repository in between.
                var position = await worker.Session.GetAsync<MovementDocumentPosition>(request.Id, cancellationToken);

                // Once the whole document is executed, none of its positions can be finished.
                if (position.MovementDocument.Status == MovementDocumentStatus.Executed)
                {
                    throw new WmsException(ErrorMessages.DocumentStatusDoesNotAllowEditing);
                }

                switch (position.Status)
                {
                    case MovementDocumentPositionStatus.Executed:
                        throw new WmsException(ErrorMessages.ThePositionHasAlreadyBeenTransferred);
                    case MovementDocumentPositionStatus.Canceled:
                        throw new WmsException(ErrorMessages.ThePositionHasBeenCanceled);
                    case MovementDocumentPositionStatus.Draft:
                        throw new WmsException(ErrorMessages.TheItemHasNotBeenDownloadedYet);
                    // Every status not listed above lands here, and this is the only branch that
                    // changes data and completes the unit of work.
                    default:
                        // The status is set before the stock moves; if a later step throws,
                        // Complete is skipped.
                        position.Status = MovementDocumentPositionStatus.Executed;
                        await worker.Session.UpdateAsync(position, cancellationToken);

                        if (string.IsNullOrEmpty(position.LogisticUnitReference))
                        {
                            // A system-made position moves stock to its own DestinationPlace when
                            // one is set. The request's place reference is used only when the
                            // position has none.
                            if (position.Orgin == PositionOrigin.System)
                            {
                                await _logisticUnitHelper
                                    .MoveMaterial(
                                    position.Material.Reference,
                                    position.SourcePlace.Reference,
                                    position.DestinationPlace?.Reference ?? request.DestinationPlaceReference,
                                    position.Quantity);
                            }
                            else if (position.Orgin == PositionOrigin.Manual)
                            {
                                // A manual position always takes the place from the request and
                                // stores it on the position before moving stock.
                                var destinationPlace = await worker.Session.Query<Place>()
                                    .FirstOrDefaultAsync(x => x.Reference == request.DestinationPlaceReference, cancellationToken);
                                if (destinationPlace == null)
                                {
                                    throw new WmsException(string.Format(ErrorMessages.PlaceWithReference0DoesNotExist, request.DestinationPlaceReference));
                                }
                                // Places are compared through their sector's warehouse, so a place
                                // in any other warehouse is rejected.
                                if (destinationPlace.Sector.Warehouse != position.MovementDocument.DestinationWarehouse)
                                {
                                    throw new WmsException(string.Format(ErrorMessages.TheUnitCanOnlyBeMovedToTheWarehouse0, position.MovementDocument.DestinationWarehouse));
                                }
                                position.DestinationPlace = destinationPlace;
                                position.DestinationNestedPlace = request.DestinationNestedPlace;
                                await worker.Session.UpdateAsync(position, cancellationToken);
                                await _logisticUnitHelper
                                   .MoveMaterial(
                                   position.Material.Reference,
                                   position.SourcePlace.Reference,
                                   destinationPlace.Reference,
                                   position.Quantity);
                            }
                        }
                        else
                        {
                            var destinationPlace = await worker.Session.Query<Place>()
                                    .FirstOrDefaultAsync(x => x.Reference == request.DestinationPlaceReference, cancellationToken);
                            if (destinationPlace == null)
                            {
                                throw new WmsException(string.Format(ErrorMessages.PlaceWithCode0DoesNotExists, request.DestinationPlaceReference));
                            }
                            if (destinationPlace.Sector.Warehouse != position.MovementDocument.DestinationWarehouse)
                            {
                                throw new WmsException(string.Format(ErrorMessages.TheUnitCanOnlyBeMovedToTheWarehouse0, position.MovementDocument.DestinationWarehouse.Reference));
                            }
                            position.DestinationPlace = destinationPlace;
                            position.DestinationNestedPlace = request.DestinationNestedPlace;
                            await worker.Session.UpdateAsync(position, cancellationToken);

                            // Matching references mean the whole unit was planned to move, as the
                            // execute handler records for a unit that fits. Different references
                            // mean the position quantity is split off into the destination unit at
                            // the destination place.
                            if (position.DestinationLogisticUnitReference == position.LogisticUnitReference)
                            {
                                await _logisticUnitHelper.MoveLogisticUnit(
                                    position.LogisticUnitReference,
                                    null,
                                    request.DestinationPlaceReference,
                                    request.DestinationNestedPlace,
                                    false);
                            }
                            else
                            {
                                await _logisticUnitHelper.SplitLogisticUnit(
                                    position.LogisticUnitReference,
                                    position.Quantity,
                                    position.DestinationLogisticUnitReference,
                                    position.Quantity,
                                    request.DestinationPlaceReference,
                                    position.DestinationNestedPlace);
                            }

                        }

                        // The base position is marked executed as soon as any one of its derived
                        // positions is finished here.
                        if (position.BasePosition != null)
                        {
                            position.BasePosition.Status = MovementDocumentPositionStatus.Executed;
                            await worker.Session.UpdateAsync(position.BasePosition, cancellationToken);
                        }

                        // Complete is reached only in this branch, after all moves and updates
                        // have succeeded.
                        worker.Complete();
                        break;
                }
            }

            return Unit.Value;
        }
    }
}
