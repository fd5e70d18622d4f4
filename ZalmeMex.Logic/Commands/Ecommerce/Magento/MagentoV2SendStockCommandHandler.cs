/*
 * Pushes stock quantities to a Magento shop for materials whose stock or reservations changed
 * recently. Handle authenticates a MagentoV2Client and collects the changed materials from
 * logistic unit history. When reservations are subtracted, it also adds materials from
 * reservations created, or reservation documents removed, within the configured hour window. For
 * each material it sums the available logistic unit quantity, subtracts the reserved quantity from
 * the reservation repository, clamps the result at zero, reports progress and sends the figure to
 * the shop. All reads use the one unit of work opened at the start of Handle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using FluentValidation;
using MediatR;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Ecommerce;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Resources;
using ZalmeMex.SharedLic;

namespace ZalmeMex.Logic.Commands.Ecommerce.Magento
{
    public class MagentoV2SendStockCommandHandler : IRequestHandler<MagentoV2SendStockCommand, Unit>
    {
        /// <summary>
        /// Creates the unit of work whose session serves every query in Handle.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        /// <summary>
        /// Supplies the reserved quantity per material that is subtracted from stock when
        /// SendStockSubtractReservations is set.
        /// </summary>
        private readonly ReservationRepository _reservationRepository;

        public MagentoV2SendStockCommandHandler(UnitOfWorkFactory factory, LogisticUnitRepository logisticUnitRepository, ReservationRepository reservationRepository)
        {
            _factory = factory;
            _reservationRepository = reservationRepository;
        }

        public async Task<Unit> Handle(MagentoV2SendStockCommand request, CancellationToken cancellationToken)
        {
            using (var uow = _factory.Create(true))
            {
                var magentoClient = new MagentoV2Client(request.Config.ApiUri, request.Config.ApiUser, request.Config.ApiPassword);
                // Authentication runs once here, before the loop below calls UpdateProduct on this
                // same client.
                await magentoClient.Authenticate();

                var materialList = new List<Material>();

                // Picks history entries newer than now minus SendStockUpdateHours (with 24,
                // everything from the last day) for materials flagged as shop positions, grouped
                // so each material forms one group.
                var materialHistoryUpdated = uow.Session.Query<LogisticUnitHistory>()
                    .Where(x => x.Material.MaterialTradeInfo.IsEcommerceShopPosition && x.Time > DateTime.Now.AddHours(-request.Config.SendStockUpdateHours))
                    .GroupBy(x => x.Material)
                    .ToList();

                foreach (var historyItem in materialHistoryUpdated)
                {
                    var changedQuantities = historyItem.Select(x => x.Quantity).Distinct();
                    // The Contains check keeps materialList free of duplicates, and the same check
                    // guards the reservation sources below.
                    if (changedQuantities.Any() && !materialList.Contains(historyItem.Key))
                    {
                        materialList.Add(historyItem.Key);
                    }
                }

                if (request.Config.SendStockSubtractReservations)
                {
                    var reservationUpdated = uow.Session.Query<Reservation>()
                        .Where(x => x.ShippingDocumentPosition.ShippingDocument.ReservationCreateDate > DateTime.Now.AddHours(-request.Config.SendStockUpdateHours))
                        .GroupBy(x => x.ShippingDocumentPosition.Material)
                        .ToList();

                    foreach (var reservationItem in reservationUpdated)
                    {
                        if (!materialList.Contains(reservationItem.Key))
                        {
                            materialList.Add(reservationItem.Key);
                        }
                    }

                    // Reservation documents removed within the window are included because
                    // removing them changes the quantity left after reservations are subtracted.
                    var shippingDocumentsUpdated = uow.Session.Query<ShippingDocument>().Where(x =>
                        x.DocumentType == ShippingDocumentType.Reservation &&
                        x.ReservationRemoveDate > DateTime.Now.AddHours(-request.Config.SendStockUpdateHours));

                    foreach (var shippingDocumentItem in shippingDocumentsUpdated)
                    {
                        foreach (var shippingDocumentPositionItem in shippingDocumentItem.Positions)
                        {
                            if (!materialList.Contains(shippingDocumentPositionItem.Material))
                            {
                                materialList.Add(shippingDocumentPositionItem.Material);
                            }
                        }
                    }
                }

                // This filter runs after collection because the materials added from reservations
                // were not checked against the shop flag.
                if (request.Config.SendStockOnlyForEcommercePosition)
                {
                    materialList = materialList.Where(x => x.MaterialTradeInfo.IsEcommerceShopPosition).ToList();
                }

                foreach (var material in materialList)
                {
                    IQueryable<LogisticUnit> queryLogisticUnits = null;

                    // Only units that are not removed, blocked or shipping-blocked and have a
                    // positive quantity count as stock.
                    if (request.Config.SendStockAllWarehouses)
                    {
                        queryLogisticUnits = uow.Session.Query<LogisticUnit>()
                            .Where(x => !x.Removed && !x.Blocked && !x.ShippingBlocked && x.Quantity > 0 &&
                                        x.Material == material);
                    }
                    else if (request.Config.SendStockWarehouseIdList != null && request.Config.SendStockWarehouseIdList.Any())
                    {
                        queryLogisticUnits = uow.Session.Query<LogisticUnit>()
                            .Where(x => !x.Removed && !x.Blocked && !x.ShippingBlocked && x.Quantity > 0 &&
                                        x.Material == material)
                            .Where(x => request.Config.SendStockWarehouseIdList.Contains(x.Place.Sector.Warehouse.Id));
                    }

                    // If neither branch above set a query, which happens when
                    // SendStockAllWarehouses is off and the warehouse list is null or empty, the
                    // material is sent with quantity 0.
                    decimal qtyOnStock = queryLogisticUnits?.Sum(x => x.Quantity) ?? 0;

                    if (request.Config.SendStockSubtractReservations)
                    {
                        qtyOnStock -= _reservationRepository.SumByMaterial(material.Id);
                    }

                    // For example, 8 on stock with 10 reserved gives -2, which is sent as 0, so
                    // the shop never receives a negative quantity.
                    if (qtyOnStock < decimal.Zero)
                    {
                        qtyOnStock = decimal.Zero;
                    }

                    if (request.ProcessReporter != null)
                    {
                        await request.ProcessReporter?.ReportProgress($"{Messages.StockUpdate} Magento {request.Config.Name}. {Captions.Material}:{material.Reference} - {Captions.Quantity}:{qtyOnStock}.");
                    }

                    // The material's Reference identifies the product in the shop, and only the
                    // quantity argument is given a value.
                    await magentoClient.UpdateProduct(material.Reference, null, qtyOnStock);
                }
            }

            return Unit.Value;
        }
    }
}
