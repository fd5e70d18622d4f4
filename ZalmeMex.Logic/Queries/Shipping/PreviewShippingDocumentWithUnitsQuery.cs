/*
 * Builds a preview of a shipping document in which each position is filled from logistic units
 * that the adviser suggests, without saving anything. For each position the planned quantity is
 * covered greedily: whole units are taken until one unit can hold the rest, and that unit ships
 * only the remainder. Units taken by earlier positions are tracked in one shared list, so a unit
 * is not given out beyond its quantity across positions. The unit entities are evicted from the
 * session before their quantities are changed in memory.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Helpers.LogisticUnits;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.DataModel;
using System.Collections.Generic;
using ZalmeMex.DataModel.ContainerManagement;

namespace ZalmeMex.Logic.Queries.Shipping
{
    /// <summary>
    /// Carries the document id and the adviser parameters. The handler overwrites MaterialId and
    /// ShippingPositionOrderId on Parameters for each position, so the object passed in is changed
    /// by the call.
    /// </summary>
    public class PreviewShippingDocumentWithUnitsQuery : UserRequest<ShippingDocumentDto>
    {
        public PreviewShippingDocumentWithUnitsQuery(long shippingDocumentId, LogisticUnitAdviserParamsDto parameters)
        {
            ShippingDocumentId = shippingDocumentId;
            Parameters = parameters;
        }

        public LogisticUnitAdviserParamsDto Parameters { get; set; }

        public long ShippingDocumentId { get; set; }
    }

    public class PreviewShippingDocumentWithUnitsQueryHandler :
        IRequestHandler<PreviewShippingDocumentWithUnitsQuery, ShippingDocumentDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;
        private readonly LogisticUnitHelper _logisticUnitHelper;

        public PreviewShippingDocumentWithUnitsQueryHandler(
            UnitOfWorkFactory factory,
            ShippingDocumentRepository shippingDocumentRepository,
            ShippingDocumentPositionRepository shippingDocumentPositionRepository,
            LogisticUnitHelper logisticUnitHelper)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _logisticUnitHelper = logisticUnitHelper;
        }

        public async Task<ShippingDocumentDto> Handle(PreviewShippingDocumentWithUnitsQuery request,
            CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var document = await _shippingDocumentRepository.GetAsync(request.ShippingDocumentId, cancellationToken);
                var documentDto = ShippingDocumentMapper.MapToDto(document, new ShippingDocumentFilterDto
                {
                    FetchAll = true,
                });
                // Positions are loaded through their own repository and mapped with FetchAll. This
                // replaces whatever position list the document mapping produced.
                documentDto.Positions = (await _shippingDocumentPositionRepository.FindPositionsOfDocumentAsync(document, cancellationToken))
                    .Select(x => ShippingDocumentPositionMapper.MapToDto(x, new ShippingDocumentPositionFilterDto
                    {
                        FetchAll = true,
                    })).ToList();

                // Shared across all positions: holds every unit DTO already assigned in this
                // preview, with its ShippingQuantity.
                var allShippingUnits = new List<LogisticUnitDto>();
                foreach (var shippingDocumentPosition in documentDto.Positions)
                {
                    shippingDocumentPosition.LogisticUnits = new List<LogisticUnitDto>();
                    // The target is the planned quantity, or 0 when it is unset. The preview
                    // recomputes Quantity from scratch as the sum of what is actually assigned.
                    var quantityToShip = shippingDocumentPosition.PlannedQuantity ?? 0;
                    shippingDocumentPosition.Quantity = 0;


                    // The adviser is asked per position, by material and by order position. The
                    // order position is null when the position has no order position.
                    request.Parameters.MaterialId = shippingDocumentPosition.Material.Id;
                    request.Parameters.ShippingPositionOrderId = shippingDocumentPosition.OrderPosition?.Id;
                    var units = await _logisticUnitHelper.GetShippingAdvisedUnits(request.Parameters);



                    foreach (var logisticUnit in units)
                    {
                        // Evicting detaches the entity from the session, so the quantity changes
                        // made below stay in memory and are not written back when the session
                        // flushes.
                        await worker.Session.EvictAsync(logisticUnit, cancellationToken);

                        // Reduces the unit by what earlier positions already took from the same
                        // unit, matched by Id. A unit of 10 with 7 already shipped offers only 3
                        // here.
                        foreach (var singleUnit in allShippingUnits.Where(x => x.Id == logisticUnit.Id))
                        {
                            logisticUnit.Quantity = logisticUnit.Quantity - singleUnit.ShippingQuantity;
                        }

                        // Units with nothing left after that reduction are skipped.
                        if (logisticUnit.Quantity <= 0)
                        { continue; }

                        // Once the target is covered the loop stops. With a planned quantity of 0,
                        // the position ends with no units and quantity 0.
                        if (quantityToShip == 0)
                        {
                            break;
                        }

                        // exactly quantity is in this unit
                        if (logisticUnit.Quantity >= quantityToShip)
                        {
                            // Final unit for this position: it ships only the remaining target.
                            // With a target of 10 and units of 4 and 8, the 8-unit ships 6 here.
                            var unitToShip = LogisticUnitMapper.MapToDto(logisticUnit, new LogisticUnitFilterDto
                            {
                                FetchLot = true,
                                FetchPlace = true,
                                FetchWarehouse = true,
                            });
                            unitToShip.ShippingQuantity = quantityToShip;
                            shippingDocumentPosition.LogisticUnits.Add(unitToShip);
                            allShippingUnits.Add(unitToShip);
                            shippingDocumentPosition.Quantity = shippingDocumentPosition.Quantity + unitToShip.ShippingQuantity;
                            logisticUnit.Quantity = logisticUnit.Quantity - quantityToShip;
                            break;
                        }

                        // entire unit will be added
                        var unitToShipUntillZero = LogisticUnitMapper.MapToDto(logisticUnit, new LogisticUnitFilterDto
                        {
                            FetchLot = true,
                            FetchPlace = true,
                            FetchWarehouse = true,
                        });
                        unitToShipUntillZero.ShippingQuantity = unitToShipUntillZero.Quantity;
                        shippingDocumentPosition.LogisticUnits.Add(unitToShipUntillZero);
                        allShippingUnits.Add(unitToShipUntillZero);
                        quantityToShip = quantityToShip - unitToShipUntillZero.Quantity.GetValueOrDefault();
                        shippingDocumentPosition.Quantity = shippingDocumentPosition.Quantity + unitToShipUntillZero.ShippingQuantity;
                        logisticUnit.Quantity = 0;

                    }
                }

                return documentDto;
            }
        }
    }
}
