/*
 * Pushes stock quantities for recently changed materials to a Magento v1 shop. Inside one unit of
 * work, it first collects candidate materials within a window of the last SendStockUpdateHours
 * hours. They come either from delivery and movement documents, or from logistic unit history plus
 * reservation changes. It may then keep only e-commerce positions, sum the quantity on eligible
 * logistic units, subtract reservations, clamp the result at zero and send it per product through
 * the client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Movement;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Ecommerce;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Shipment;

namespace ZalmeMex.Logic.Commands.Ecommerce.Magento
{
    public class MagentoV1SendStockCommandHandler : IRequestHandler<MagentoV1SendStockCommand, Unit>
    {
        /// <summary>
        /// Each Handle call creates its own unit of work from this factory, and every query in that
        /// call runs through that unit's session.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly ReservationRepository _reservationRepository;

        public MagentoV1SendStockCommandHandler(UnitOfWorkFactory factory, LogisticUnitRepository logisticUnitRepository, ReservationRepository reservationRepository)
        {
            _factory = factory;
            _reservationRepository = reservationRepository;
        }

        public async Task<Unit> Handle(MagentoV1SendStockCommand request, CancellationToken cancellationToken)
        {
            using (var uow = _factory.Create())
            {
                // The client is built from the same Config that drives every filter below, so one
                // command targets exactly one shop configuration.
                var magentoV1Client = new MagentoV1Client(request.Config);
                var materialsToUpdate = new List<Material>();

                // This flag chooses between the two ways of finding candidates. Either way, a
                // document or history row counts only if its timestamp is strictly later than now
                // minus SendStockUpdateHours. With 24 hours, anything older than one day is
                // ignored.
                if (request.Config.SendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements)
                {
                    // DeliveryDocuments
                    var deliveryDocumentsPositionsMaterials = uow.Session.Query<DeliveryDocument>()
                        .Where(x => x.CreateDate > DateTime.Now.AddHours(-request.Config.SendStockUpdateHours) && (x.DocumentType == DeliveryDocumentType.Delivery || x.DocumentType == DeliveryDocumentType.InteriorIncome))
                        .Select(x => x.Positions)
                        .ToList();

                    foreach (var positions in deliveryDocumentsPositionsMaterials)
                        materialsToUpdate.AddRange(positions.Select(x => x.Material));

                    // MovementDocuments
                    var movementDocumentsPositionsMaterials = uow.Session.Query<MovementDocument>()
                        .Where(x => x.DocumentDate > DateTime.Now.AddHours(-request.Config.SendStockUpdateHours))
                        .Select(x => x.Positions)
                        .ToList();

                    foreach (var positions in movementDocumentsPositionsMaterials)
                        materialsToUpdate.AddRange(positions.Select(x => x.Material));

                    // A material can appear in several documents or positions. Grouping by Id
                    // keeps the first instance of each, so every product is sent once.
                    materialsToUpdate = materialsToUpdate.GroupBy(x => x.Id)
                        .Select(x => x.First())
                        .ToList();
                }
                else
                {
                    // In this branch, history rows are already restricted to e-commerce shop
                    // positions in the query itself, and grouped by material.
                    var logisticUnitHistoryMaterialNormalInMovement = uow.Session.Query<LogisticUnitHistory>()
                        .Where(x => x.Material.MaterialTradeInfo.IsEcommerceShopPosition && x.Time > DateTime.Now.AddHours(-request.Config.SendStockUpdateHours))
                        .GroupBy(x => x.Material);
                    foreach (var material in logisticUnitHistoryMaterialNormalInMovement)
                        if (material.Select(x => x.Quantity).Distinct().Any() && !materialsToUpdate.Contains(material.Key))
                            materialsToUpdate.Add(material.Key);

                    // Materials whose reservation documents were created or removed inside the
                    // window are added too, because their available quantity changes even without
                    // stock movement.
                    if (request.Config.SendStockSubtractReservations)
                    {
                        var reservationsMaterials = uow.Session.Query<Reservation>()
                            .Where(x => x.ShippingDocumentPosition.ShippingDocument.ReservationCreateDate > DateTime.Now.AddHours(-request.Config.SendStockUpdateHours))
                            .GroupBy(x => x.ShippingDocumentPosition.Material);
                        foreach (var reservationMaterial in reservationsMaterials)
                            if (!materialsToUpdate.Contains(reservationMaterial.Key))
                                materialsToUpdate.Add(reservationMaterial.Key);

                        var shippingDocuments = uow.Session.Query<ShippingDocument>()
                            .Where(x => x.DocumentType == ShippingDocumentType.Reservation && x.ReservationRemoveDate > DateTime.Now.AddHours(-request.Config.SendStockUpdateHours));
                        foreach (var shippingDocument in shippingDocuments)
                            foreach (var position in shippingDocument.Positions)
                                if (!materialsToUpdate.Contains(position.Material))
                                    materialsToUpdate.Add(position.Material);
                    }
                }

                // This filter is needed mainly after the document branch, whose queries do not
                // check the e-commerce flag.
                if (request.Config.SendStockOnlyForEcommercePosition)
                    materialsToUpdate = materialsToUpdate.Where(x => x.MaterialTradeInfo.IsEcommerceShopPosition).ToList();

                foreach (var material in materialsToUpdate)
                {
                    // If neither SendStockAllWarehouses nor a non-empty warehouse list is
                    // configured, this stays null and the quantity falls to 0 through the
                    // null-conditional Sum.
                    IQueryable<LogisticUnit> logisticUnitsQuery = null;
                    if (request.Config.SendStockAllWarehouses)
                        logisticUnitsQuery = uow.Session.Query<LogisticUnit>()
                            .Where(x => !x.Removed && !x.Blocked && !x.ShippingBlocked && x.Quantity > 0 &&
                                        x.Material == material);
                    else if (request.Config.SendStockWarehouseIdList != null && request.Config.SendStockWarehouseIdList.Any())
                        logisticUnitsQuery = uow.Session.Query<LogisticUnit>()
                            .Where(x => !x.Removed && !x.Blocked && !x.ShippingBlocked && x.Quantity > 0 &&
                                        x.Material == material)
                            .Where(x => request.Config.SendStockWarehouseIdList.Contains(x.Place.Sector.Warehouse.Id));

                    var materialQuantity = logisticUnitsQuery?.Sum(x => x.Quantity) ?? 0;

                    // Reservations for the material are summed across the repository, not limited
                    // to the time window. With 10 on stock and 12 reserved, the result is -2,
                    // which the next check clamps to 0.
                    if (request.Config.SendStockSubtractReservations)
                        materialQuantity -= _reservationRepository.SumByMaterial(material.Id);

                    if (materialQuantity < 0)
                        materialQuantity = 0;

                    // Because && binds tighter than ||, a material is skipped when the reference
                    // chosen by MaterialUseExternalReference is null. The quantity has already
                    // been computed by then.
                    if (!request.Config.MaterialUseExternalReference && material.Reference == null ||
                        request.Config.MaterialUseExternalReference && material.ExternalReference == null)
                        continue;

                    if (request.ProcessReporter != null)
                        await request.ProcessReporter?.ReportProgress(
                            string.Format("{0} Magento {1}. {2}:{3} - {4}:{5}.",
                                ZalmeMex.Resources.Messages.StockUpdate, request.Config.Name, ZalmeMex.Resources.Captions.Material,
                                material.Reference, ZalmeMex.Resources.Captions.Quantity, materialQuantity));

                    // The same flag decides which reference identifies the product in the shop.
                    // The calls are awaited one at a time, in list order.
                    await magentoV1Client.UpdateProductQuantity(request.Config.MaterialUseExternalReference
                        ? material.ExternalReference
                        : material.Reference, materialQuantity);
                }
            }

            // MediatR's Unit stands for the absence of a result; all effects are the updates sent
            // to the shop.
            return Unit.Value;
        }
    }
}
