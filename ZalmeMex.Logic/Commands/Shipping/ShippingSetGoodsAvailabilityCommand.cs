/*
 * Recomputes stock availability for every position of a shipping document and stores summary
 * counts on the document. Positions are grouped by material. For each group, the advised logistic
 * units on stock are summed and compared with the group's total planned quantity, optionally less
 * reservations. Every position in a group gets the same GoodsOnStock figure and is counted short
 * when the group as a whole cannot be covered. The document then records the shortage count, a
 * goods-on-stock flag and its position count, all in one unit of work.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.LogisticUnits;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class ShippingSetGoodsAvailabilityCommand : IRequest
    {
        public ShippingSetGoodsAvailabilityCommand(long documentId, LogisticUnitAdviserParamsDto parameters)
        {
            DocumentId = documentId;
            Parameters = parameters;
        }

        public long DocumentId { get; set; }
        public LogisticUnitAdviserParamsDto Parameters { get; set; }
    }

    public class
        ShippingSetGoodsAvailabilityCommandHandler : IRequestHandler<ShippingSetGoodsAvailabilityCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly LogisticUnitHelper _logisticUnitHelper;
        private readonly ReservationRepository _reservationRepository;

        public ShippingSetGoodsAvailabilityCommandHandler(UnitOfWorkFactory factory,
            ShippingDocumentPositionRepository shippingDocumentPositionRepository,
            ShippingDocumentRepository shippingDocumentRepository,
            LogisticUnitHelper logisticUnitHelper,
            ReservationRepository reservationRepository)
        {
            _factory = factory;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _shippingDocumentRepository = shippingDocumentRepository;
            _logisticUnitHelper = logisticUnitHelper;
            _reservationRepository = reservationRepository;
        }

        public async Task<Unit> Handle(ShippingSetGoodsAvailabilityCommand request,
            CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false))
            {
                var notAvailablePositions = 0;
                var shippingDocument = await _shippingDocumentRepository.LoadAsync(request.DocumentId, cancellationToken);
                var positions =
                    await _shippingDocumentPositionRepository.FindPositionsOfDocumentAsync(shippingDocument,
                        cancellationToken);

                var positionMaterialGroups = positions.ToList()
                    .GroupBy(x => x.Material);
                foreach (var positionMaterialGroup in positionMaterialGroups)
                {
                    // The caller's Parameters object is reused and changed for each group, so
                    // MaterialId holds the last group's material after the handler returns.
                    request.Parameters.MaterialId = positionMaterialGroup.Key.Id;
                    // Reservations are switched off only for the stock query and restored
                    // afterwards. When the flag was on, they are subtracted below instead, from a
                    // sum limited to this group's positions.
                    var subtractReservations = request.Parameters.SubtractReservations;
                    request.Parameters.SubtractReservations = false;

                    var logisticUnitsOnStock = await _logisticUnitHelper.GetShippingAdvisedUnits(request.Parameters);
                    request.Parameters.SubtractReservations = subtractReservations;
                    var quantityToShip = positionMaterialGroup.Sum(x => x.PlannedQuantity.GetValueOrDefault());
                    var onStock = logisticUnitsOnStock.Sum(x => x.Quantity).GetValueOrDefault();
                    var positionIds = new System.Collections.Generic.List<long>();
                    foreach (var position in positionMaterialGroup)
                    {
                        // A position linked to an order position is represented in the reservation
                        // sum by the order position's id; otherwise it is represented by its own
                        // id.
                        positionIds.Add(position.OrderPosition?.Id ?? position.Id);
                    }

                    var reservation = subtractReservations
                        ? _reservationRepository.SumByMaterial(positionMaterialGroup.Key.Id, positionIds)
                        : 0;
                    
                    // Example: positions planned at 5 and 7 (12 in total), with 10 on stock and 0
                    // reserved, both get GoodsOnStock 10 and both count as short, adding 2, not 1,
                    // to the count.
                    foreach (var position in positionMaterialGroup)
                    {
                        position.GoodsOnStock = onStock - reservation;
                        if (quantityToShip > onStock - reservation)
                        {
                            notAvailablePositions++;
                        }

                        await _shippingDocumentPositionRepository.UpdateAsync(position, cancellationToken);
                    }
                }

                shippingDocument.NotOnStockPositionCount = notAvailablePositions;
                // GoodsOnStock is true only when no position was counted short, which includes a
                // document with no positions.
                shippingDocument.GoodsOnStock = notAvailablePositions == 0;
                shippingDocument.PositionCount = positions.Count;
                await _shippingDocumentRepository.UpdateAsync(shippingDocument, cancellationToken);
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
