/*
 * Tops up picking places in a movement document's destination warehouse by planning moves from
 * non-picking stock in its source warehouse. For each picking-place material setting with an
 * optimum and a minimum, it sums stock on the place. If that stock is below the minimum, it adds
 * open positions drawn from logistic units until the optimum is reached. One unit of work serves
 * every query and save.
 */
using MediatR;
using NHibernate.Linq;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Movement;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Movement;
using static ZalmeMex.DataModel.Topology.PlaceProperties;

namespace ZalmeMex.Logic.Commands.Movements
{
    public class OptimizationMovementDocumentCommandHandler : IRequestHandler<AddOptimizationPositionMovementDocumentCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MovementDocumentRepository _movementDocumentRepository;

        public OptimizationMovementDocumentCommandHandler(UnitOfWorkFactory factory, MovementDocumentRepository movementDocumentRepository)
        {
            _factory = factory;
            _movementDocumentRepository = movementDocumentRepository;
        }

        public async Task<Unit> Handle(AddOptimizationPositionMovementDocumentCommand request, CancellationToken cancellationToken)
        {
            using (var uow = _factory.Create())
            {
                MovementDocument document = await _movementDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);

                foreach (var place in uow.Session.Query<DataModel.Topology.Place>().Where(x => x.Sector.Warehouse == document.DestinationWarehouse && x.Properties.IsPickingPlace))
                {
                    foreach (var pmp in uow.Session.Query<DataModel.Topology.PlaceMaterialProperty>().Where(x => x.PlaceProperties == place.Properties))
                    {
                        // Missing limits or a zero optimum skip the material, so nothing is
                        // planned for it.
                        if (pmp.OptimalQuantity != null && pmp.MinQuantity != null && pmp.OptimalQuantity != 0 )
                        {
                            // Only non-removed units of this material on this place count; an
                            // empty set sums to null, which is treated as zero stock.
                            var quantityOnPlace = (await uow.Session.Query<DataModel.ContainerManagement.LogisticUnit>()
                                        .Where(x => x.Material == pmp.Material && x.Place == place && !x.Removed)
                                        .SumAsync(x => x.Quantity, cancellationToken)) ?? 0;

                            // A refill happens only strictly below the minimum; stock equal to it
                            // is left alone.
                            if (quantityOnPlace < pmp.MinQuantity)
                            {
                                // The target is the optimum, not the minimum: with optimum 50,
                                // minimum 20 and stock 12, 38 is to be moved.
                                var quantityToMove = pmp.OptimalQuantity.Value - quantityOnPlace;

                                // No ordering is applied, so the database's return order decides
                                // which units are drawn first.
                                var logisticUnits = uow.Session.Query<DataModel.ContainerManagement.LogisticUnit>()
                                        .Where(x => x.Material == pmp.Material && !x.Removed && !x.Place.Properties.IsPickingPlace && x.Quantity > 0 && x.Place.Sector.Warehouse == document.SourceWarehouse);



                                foreach (var logisticUnit in logisticUnits)
                                {
                                    var position = new MovementDocumentPosition
                                    {
                                        MovementDocument = document,
                                        Material = pmp.Material,
                                        Orgin = ZalmeMex.Common.Enums.Document.PositionOrigin.Manual,
                                        Status = ZalmeMex.Common.Enums.Movement.MovementDocumentPositionStatus.Open,
                                        SourcePlace = logisticUnit.Place,
                                        DestinationPlace = place,
                                    };

                                    // A unit that covers the remainder gets a position for just
                                    // that amount and ends the loop. For example, with 38 needed,
                                    // a unit of 30 yields 30 and leaves 8, then a unit of 15
                                    // yields 8 and stops.
                                    if (logisticUnit.Quantity >= quantityToMove)
                                    {
                                        position.PlannedQuantity = quantityToMove;
                                        await uow.Session.SaveAsync(position, cancellationToken);
                                        break;
                                    }
                                    else
                                    {
                                        // Smaller units are taken whole; if candidates run out
                                        // first, the place stays below its optimum without error.
                                        position.PlannedQuantity = logisticUnit.Quantity ?? 0;
                                        await uow.Session.SaveAsync(position, cancellationToken);
                                        quantityToMove -= logisticUnit.Quantity ?? 0;
                                    }
                                }
                            }
                        }

                    }
                }
                // Reached only after every place is processed, so an exception earlier skips
                // completion.
                uow.Complete();
            }

            return Unit.Value;
        }
    }
}
