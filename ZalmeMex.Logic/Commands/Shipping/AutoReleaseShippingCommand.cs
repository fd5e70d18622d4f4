/*
 * Ships every position of a shipping document automatically from stock and then closes the
 * document. The handler sets each position's quantity to its planned quantity and takes advised
 * logistic units in ascending quantity order, optionally limited to warehouses chosen in the
 * user's settings. It attaches units to the position until the quantity is met, splitting or
 * removing them as it goes. Afterwards it recalculates the document sum, saves it and sends
 * CloseShippingDocumentCommand through the mediator, all within one unit of work.
 */
using MediatR;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Shipment;
using System.Threading;
using System.Threading.Tasks;
using FluentValidation;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Logic.Helpers.LogisticUnits;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Helpers.Shipping;
using ZalmeMex.Logic.Helpers.Materials;
using ZalmeMex.Resources;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.DataModel.Users;
using ZalmeMex.DataModel.Topology;
using System.Linq;
using System.Collections.Generic;
using System;
using NHibernate.Linq;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class AutoReleaseShippingCommand : UserRequest<Unit>
    {
        public AutoReleaseShippingCommand(long documentId)
        {
            DocumentId = documentId;
        }

        public long DocumentId { get; set; }
    }

    public class DoAutoShippingCommandHandler : IRequestHandler<AutoReleaseShippingCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly ShippingHelper _shippingHelper;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;
        private readonly IMediator _mediator;
        private readonly UserHelper _userHelper;
        private readonly LogisticUnitHelper _logisticUnitHelper;

        public DoAutoShippingCommandHandler(
            UnitOfWorkFactory factory,
            ShippingDocumentRepository shippingDocumentRepository,
            LogisticUnitRepository logisticUnitRepository,
            ShippingHelper shippingHelper,
            ShippingDocumentPositionRepository shippingDocumentPositionRepository,
            IMediator mediator,
            UserHelper userHelper,
            LogisticUnitHelper logisticUnitHelper)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
            _logisticUnitRepository = logisticUnitRepository;
            _shippingHelper = shippingHelper;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _mediator = mediator;
            _userHelper = userHelper;
            _logisticUnitHelper = logisticUnitHelper;
        }

        public async Task<Unit> Handle(AutoReleaseShippingCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create();

            var shippingWarehouses = new List<Warehouse>();
            var settings = await _userHelper.GetSettingsAsync(request.User.Id);
            // When the setting is on, units outside these warehouses are skipped below; when off,
            // the list stays empty and is not consulted.
            if (settings.ShippingAutomaticShipOnlyFromSelectedWarehouses)
                shippingWarehouses = worker.Session.Query<MobileSettingAutomaticWarehouse>()
                    .Where(x => x.MobileSetting == settings)
                    .Select(x => x.Warehouse)
                    .ToList();

            var document = await _shippingDocumentRepository.FindByIdAsync(request.DocumentId, cancellationToken);
            // Only the InProgress status blocks the automatic release.
            if (document.DocumentStatus == Common.Enums.Document.DocumentStatus.InProgress)
                throw new WmsException(ErrorMessages.Automatic_issue_is_not_possible_while_the_document_is_in_progress);

            foreach (var position in document.Positions)
            {
                // Runs for every position, before the zero check, with a missing planned quantity
                // treated as 0.
                await _logisticUnitHelper.ValidateShippingQuantityWithWarehouseReservations(position.Material.Id, position.PlannedQuantity ?? 0, position.OrderPosition?.Id);
                position.Quantity = position.PlannedQuantity;
                // Positions with no or zero planned quantity keep the copied value but get no
                // units and are not saved through the position repository here.
                if (!position.Quantity.HasValue || position.Quantity.Value == 0)
                    continue;
                var logisticUnits = await _logisticUnitHelper.GetShippingAdvisedUnits(
                    new LogisticUnitAdviserParamsDto
                    {
                        MaterialId = position.Material.Id,
                        ShippingOrder = Common.Enums.Shipping.ShippingOrder.QuantityAscending,
                        SubtractReservations = true,
                        ShippingPositionOrderId = position.OrderPosition?.Id
                    });

                var quantityToShip = position.Quantity.Value;
                foreach (var logisticUnit in logisticUnits)
                {
                    if (settings.ShippingAutomaticShipOnlyFromSelectedWarehouses && !shippingWarehouses.Contains(logisticUnit.Place.Sector.Warehouse))
                        continue;

                    // Partial take: the unit keeps its surplus and is updated; e.g. needing 3 from
                    // a unit of 6 leaves the unit at 3 and the position fully served.
                    if (logisticUnit.Quantity > quantityToShip)
                    {
                        logisticUnit.Quantity -= quantityToShip;
                        // A missing net unit price counts as 0 in the shipped value.
                        position.ShippedUnitsValue = position.ShippedUnitsValue + quantityToShip * logisticUnit.NetUnitPrice.GetValueOrDefault();
                        await _shippingHelper.AddLogisticUnitToPosition(request.User.Id, logisticUnit, position, quantityToShip, string.Empty, false);
                        quantityToShip = 0;
                        await _logisticUnitRepository.UpdateAsync(logisticUnit, cancellationToken);
                        break;
                    }

                    // Whole take: the full unit quantity is attached and the unit is removed.
                    // Example: needing 10 from units of 3, 4 and 6 removes the first two and
                    // leaves 3 in the last.
                    await _shippingHelper.AddLogisticUnitToPosition(request.User.Id, logisticUnit, position, logisticUnit.Quantity.Value, string.Empty, true);
                    quantityToShip -= logisticUnit.Quantity.Value;
                    // Must run before the quantity is zeroed below, or the value would add
                    // nothing.
                    position.ShippedUnitsValue = position.ShippedUnitsValue + logisticUnit.Quantity.GetValueOrDefault() * logisticUnit.NetUnitPrice.GetValueOrDefault();
                    logisticUnit.Quantity = 0;
                    await _logisticUnitHelper.RemoveLogisticUnit(logisticUnit, true);
                    if (quantityToShip == 0)
                        break;
                }

                // A remainder after all eligible units means stock was short; the error reports
                // the material reference and the missing amount, and Complete is never reached.
                if (quantityToShip > 0)
                    throw new WmsException(ErrorMessages.InsufficientQuantityForMaterial0Missing1IU, position.Material.Reference, quantityToShip);

                await _shippingDocumentPositionRepository.UpdateAsync(position, cancellationToken);
            }

            await _shippingHelper.UpdateDocumentSum(document);
            await _shippingDocumentRepository.UpdateAsync(document, cancellationToken);

            // Closing is sent only after the sum is recalculated and the document saved, inside
            // the same unit of work.
            await _mediator.Send(new CloseShippingDocumentCommand(request.DocumentId, false), cancellationToken);

            worker.Complete();

            return Unit.Value;
        }
    }
}
