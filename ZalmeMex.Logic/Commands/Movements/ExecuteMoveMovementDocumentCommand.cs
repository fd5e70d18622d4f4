/*
 * Executes a draft movement document in a single step, without a separate take and finish. For
 * each position it finds stock of the position's material in the source warehouse, or the one unit
 * named by reference, and uses up units from the oldest lot first. A unit that fits moves whole to
 * the destination place; the last unit is split by creating a new unit with a copied lot and a
 * fresh reference. Each piece is stored as a system-made derived position linked to its base
 * position. Position and document values are rebuilt from those pieces, a shortfall throws, and
 * the document becomes Executed only after every position succeeds.
 */
using MediatR;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Movement;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Movement;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Movement;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using NHibernate.Linq;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Movements
{
    /// <summary>
    /// Carries only the id of the document to execute.
    /// </summary>
    public class ExecuteMoveMovementDocumentCommand : UserRequest<Unit>
    {
        public ExecuteMoveMovementDocumentCommand(long id)
        {
            Id = id;
        }

        public long Id { get; }
    }

    public class ExecuteMoveMovementDocumentCommandHandler : IRequestHandler<ExecuteMoveMovementDocumentCommand, Unit>
    {
        private UnitOfWorkFactory _factory;
        private MovementDocumentRepository _movementDocumentRepository;
        private LogisticUnitRepository _logisticUnitRepository;
        private MovementDocumentPositionRepository _movementDocumentPositionRepository;
        private LotRepository _lotRepository;
        private SequenceHelper _sequenceHelper;

        public ExecuteMoveMovementDocumentCommandHandler(UnitOfWorkFactory factory, MovementDocumentRepository movementDocumentRepository,
            LogisticUnitRepository logisticUnitRepository, MovementDocumentPositionRepository movementDocumentPositionRepository,
            LotRepository lotRepository, SequenceHelper sequenceHelper)
        {
            _factory = factory;
            _movementDocumentRepository = movementDocumentRepository;
            _logisticUnitRepository = logisticUnitRepository;
            _movementDocumentPositionRepository = movementDocumentPositionRepository;
            _lotRepository = lotRepository;
            _sequenceHelper = sequenceHelper;
        }

        public async Task<Unit> Handle(ExecuteMoveMovementDocumentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var document = await _movementDocumentRepository.LoadAsync(request.Id, cancellationToken);
                // Only a Draft document can be executed; any other status throws before anything
                // is changed.
                if (document.Status != MovementDocumentStatus.Draft)
                {
                    throw new WmsException(ErrorMessages.YouCanMoveGoodsOnlyForADocumentWithTheStatus0, new object[] { MovementDocumentStatus.Draft.ToDescription() });
                }

                // NetValue is reset because it is rebuilt below as the sum of the position values.
                document.NetValue = 0;
                foreach (var position in document.Positions)
                {
                    position.Status = MovementDocumentPositionStatus.Executed;
                    // The whole planned amount counts as executed; the final division by Quantity
                    // depends on this value.
                    position.Quantity = position.PlannedQuantity;
                    // NetUnitPrice starts at zero because it first collects the total value of the
                    // position, summed over the derived pieces. Only at the end is it turned into
                    // a unit price.
                    position.NetUnitPrice = 0;

                    // Restricts the search to this material in the source warehouse; PageSize
                    // int.MaxValue returns every matching unit in one page.
                    var filter = new LogisticUnitFilterDto
                    {
                        IncludeAllMaterials = false,
                        Materials = new System.Collections.Generic.List<long> { position.Material.Id },
                        IncludeAllWarehouses = false,
                        Warehouses = new System.Collections.Generic.List<long> { document.SourceWarehouse.Id },
                        PageSize = int.MaxValue,
                    };
                    // The search is narrowed to one place only when the position names a source
                    // place; otherwise the whole source warehouse is searched.
                    if (position.SourcePlace != null)
                    {
                        filter.Places = new System.Collections.Generic.List<long> { position.SourcePlace.Id };
                        filter.IncludeAllPlaces = false;
                    }

                    // When the position names a unit reference, the filter is not used and the
                    // list holds only that one unit.
                    var logisticUnits = string.IsNullOrEmpty(position.LogisticUnitReference) ?
                        (await _logisticUnitRepository.FindAllAsync(filter)).ToList()
                            : new System.Collections.Generic.List<LogisticUnit> { await _logisticUnitRepository.FindByReferenceAsync(position.LogisticUnitReference, cancellationToken) };
                    var quantityToMove = position.PlannedQuantity;

                    // A position without a destination place gets the first place whose sector
                    // belongs to the destination warehouse. First throws if that warehouse has no
                    // place.
                    var destinationPlace = position.DestinationPlace ?? worker.Session.Query<ZalmeMex.DataModel.Topology.Place>().First(x => x.Sector.Warehouse == document.DestinationWarehouse);

                    // Ordering by Lot.Time ascending uses up the oldest lots first. Example: with
                    // 10 planned and units of 4 and 8, the unit of 4 moves whole, leaving 6. The
                    // unit of 8 is then split: a new unit of 6 goes to the destination and the
                    // original keeps 2.
                    foreach (var logisticUnit in logisticUnits.OrderBy(l => l.Lot.Time))
                    {
                        // One derived position is created for each unit touched, and it is linked
                        // back to the planned position through BasePosition.
                        var derivedPosition = new MovementDocumentPosition
                        {
                            Status = MovementDocumentPositionStatus.Executed,
                            BasePosition = position,
                            DestinationPlace = destinationPlace,
                            Material = position.Material,
                            MovementDocument = document,
                            PositionType = MovementDocumentPositionType.LogisticUnit,
                            Orgin = PositionOrigin.System
                        };

                        // The unit fits within what is still needed, so the whole unit moves by
                        // changing its place.
                        if (logisticUnit.Quantity <= quantityToMove)
                        {
                            derivedPosition.SourcePlace = logisticUnit.Place;
                            derivedPosition.SourceNestedPlace = logisticUnit.NestedPlace;
                            logisticUnit.Place = destinationPlace;                            
                            await _logisticUnitRepository.UpdateAsync(logisticUnit, cancellationToken);

                            // Reduces the remaining amount by the size of the unit that moved.
                            quantityToMove -= logisticUnit.Quantity.Value;

                            // Using the same reference for source and destination marks that the
                            // unit itself moved. The finish handler compares these two references
                            // to choose between a move and a split.
                            derivedPosition.LogisticUnitReference
                                = derivedPosition.DestinationLogisticUnitReference = logisticUnit.Reference;
                            
                            derivedPosition.PlannedQuantity = derivedPosition.Quantity = logisticUnit.Quantity.Value;
                            derivedPosition.LotNumber = logisticUnit.Lot.Number;
                            derivedPosition.LotTime = logisticUnit.Lot.Time;
                            derivedPosition.NetUnitPrice = logisticUnit.NetUnitPrice;
                            derivedPosition.WeightNet = logisticUnit.Weight;
                            derivedPosition.WeightTara = logisticUnit.WeightTara;
                            derivedPosition.FeatureReference = logisticUnit.Feature?.Reference;
                            derivedPosition.PackageReference = logisticUnit.Package?.Reference;
                            derivedPosition.Length = logisticUnit.Lenght;

                        }
                        else
                        {
                            // przygotowanie nowej jednostki
                            var newUnit = new LogisticUnit
                            {
                                ExpirationTimePeriod = logisticUnit.ExpirationTimePeriod,
                                Lot = new Lot
                                {
                                    Number = logisticUnit.Lot.Number,
                                    Time = logisticUnit.Lot.Time,
                                    Description = logisticUnit.Lot.Description,
                                    ExpirationTime = logisticUnit.Lot.ExpirationTime,
                                    ProductionTime = logisticUnit.Lot.ProductionTime,
                                    Supplier = logisticUnit.Lot.Supplier
                                }
                            };
                            // The copied lot is saved before the new unit that refers to it is
                            // saved.
                            await _lotRepository.SaveAsync(newUnit.Lot, cancellationToken);
                            newUnit.Material = logisticUnit.Material;
                            newUnit.Place = destinationPlace;
                            // The new unit takes exactly the remaining amount, which is smaller
                            // than the source unit.
                            newUnit.Quantity = quantityToMove;
                            newUnit.Lenght = logisticUnit.Lenght;
                            newUnit.Feature = logisticUnit.Feature;
                            newUnit.NetUnitPrice = logisticUnit.NetUnitPrice;
                            // The new unit gets a fresh reference from the sequence kept for
                            // logistic units.
                            newUnit.Reference = await _sequenceHelper.GetValueAndUpdate(DocumentType.LogisticUnit);
                            await _logisticUnitRepository.SaveAsync(newUnit, cancellationToken);

                            // oryginalna jednostka musi być pomniejszona
                            logisticUnit.Quantity -= quantityToMove;
                            // The original unit stays where it is, holding only what was left
                            // after the split.
                            await _logisticUnitRepository.UpdateAsync(logisticUnit, cancellationToken);

                            // The split covered everything still needed, so the loop ends at the
                            // check below.
                            quantityToMove = 0;

                            // The source details come from the original unit, which did not move;
                            // the destination reference names the new unit.
                            derivedPosition.SourcePlace = logisticUnit.Place;
                            derivedPosition.SourceNestedPlace = logisticUnit.NestedPlace;
                            derivedPosition.LogisticUnitReference = logisticUnit.Reference;

                            derivedPosition.NetUnitPrice = newUnit.NetUnitPrice;
                            derivedPosition.DestinationLogisticUnitReference = newUnit.Reference;
                            derivedPosition.PlannedQuantity = derivedPosition.Quantity = newUnit.Quantity.Value;
                            derivedPosition.LotNumber = newUnit.Lot.Number;
                            derivedPosition.LotTime = newUnit.Lot.Time;
                            derivedPosition.FeatureReference = newUnit.Feature?.Reference;
                            derivedPosition.Length = newUnit.Lenght;
                        }

                        // Adds the value of this piece to the position total. With the example
                        // above, 4 × 2.5 + 6 × 3 gives 28.
                        position.NetUnitPrice += derivedPosition.Quantity * derivedPosition.NetUnitPrice;
                        await _movementDocumentPositionRepository.SaveAsync(derivedPosition, cancellationToken);
                        if (quantityToMove == 0)
                        {
                            break;
                        }
                    }
                    
                    // Running out of units before the planned amount is covered throws with the
                    // material reference. Because of this, the unit of work is never completed.
                    if (quantityToMove != 0)
                    {
                        throw new WmsException(string.Format(ErrorMessages.No0MaterialToTransfer, position.Material.Reference));
                    }

                    // The document value is the sum of the position totals, and the position price
                    // then becomes an average. In the example, 28 / 10 gives 2.8.
                    document.NetValue += position.NetUnitPrice;
                    position.NetUnitPrice = position.NetUnitPrice / position.Quantity;
                    await _movementDocumentPositionRepository.UpdateAsync(position, cancellationToken);
                }
                // The document is marked Executed only after every position has been moved and
                // priced.
                document.Status = MovementDocumentStatus.Executed;
                await _movementDocumentRepository.UpdateAsync(document, cancellationToken);

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
