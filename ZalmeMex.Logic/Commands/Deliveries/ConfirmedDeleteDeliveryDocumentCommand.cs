/*
 * Deletes a delivery document together with its positions and their items, optionally taking the
 * delivered quantities back out of stock first. The handler refuses while a correction document
 * points at the document. It then records delete events and detaches other records that reference
 * the document. The document is deleted last, all inside one unit of work that is completed only
 * if every step succeeds. Stock reversal needs a site whose OnlyPlace is set and consumes logistic
 * units of each position's material from the newest lot backwards.
 */
using MediatR;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Deliveries;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Purchase;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    public class ConfirmedDeleteDeliveryDocumentCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        /// <summary>
        /// When true, the handler removes each position's quantity from stock before deleting; when
        /// false, stock is left untouched.
        /// </summary>
        public bool ReverseStock { get; set; }

        public ConfirmedDeleteDeliveryDocumentCommand(long id, bool reverseStock)
        {
            Id = id;
            ReverseStock = reverseStock;
        }
    }

    internal class ConfirmedDeleteDeliveryDocumentCommandHandler : IRequestHandler<ConfirmedDeleteDeliveryDocumentCommand>
    {
        private readonly SiteRepository _siteRepository;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly EventRecorderOld _eventRecorderOld;
        private readonly DeliveryDocumentHelper _deliveryDocumentHelper;
        private readonly DeliveryPositionItemRepository _deliveryPositionItemRepository;
        private readonly DeliveryDocumentPositionRepository _deliveryDocumentPositionRepository;
        private readonly IMediator _mediator;
        private readonly PurchaseDocumentRepository _purchaseDocumentRepository;

        public ConfirmedDeleteDeliveryDocumentCommandHandler(SiteRepository siteRepository, LogisticUnitRepository logisticUnitRepository, UnitOfWorkFactory factory, DeliveryDocumentRepository deliveryDocumentRepository, EventRecorderOld eventRecorderOld, DeliveryDocumentHelper deliveryDocumentHelper, DeliveryPositionItemRepository deliveryPositionItemRepository, DeliveryDocumentPositionRepository deliveryDocumentPositionRepository, IMediator mediator, PurchaseDocumentRepository purchaseDocumentRepository)
        {
            _siteRepository = siteRepository;
            _logisticUnitRepository = logisticUnitRepository;
            _factory = factory;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _eventRecorderOld = eventRecorderOld;
            _deliveryDocumentHelper = deliveryDocumentHelper;
            _deliveryPositionItemRepository = deliveryPositionItemRepository;
            _deliveryDocumentPositionRepository = deliveryDocumentPositionRepository;
            _mediator = mediator;
            _purchaseDocumentRepository = purchaseDocumentRepository;
        }

        public async Task<Unit> Handle(ConfirmedDeleteDeliveryDocumentCommand request, CancellationToken cancellationToken)
        {
            {
                using (var worker = _factory.Create(false))
                {
                    var document = await _deliveryDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);

                    // Any correction document linked to this one blocks the delete, so the
                    // correction must be removed first.
                    var correctionDocument = worker.Session.Query<DataModel.Correction.CorrectionDocument>()
                        .Any(x => x.DeliveryDocument == document);
                    if (correctionDocument)
                    {
                        throw new WmsException(ZalmeMex.Resources.ErrorMessages
                            .ACorrectionDocumentIsPinnedToThisDocumentItShouldBeRemovedFirst);
                    }

                    if (request.ReverseStock)
                    {
                        // Reversal runs before any reference is cleared, so a shortage exception
                        // there aborts the delete before Complete is reached.
                        await ReverseStock(document);
                    }

                    // Delete events are recorded while the document and its positions still exist.
                    await _eventRecorderOld.RegisterDeliveryDocumentDelete(document);
                    await _deliveryDocumentHelper.RemoveInOrders(document);

                    foreach (var position in document.Positions)
                    {
                        // Items of a position are deleted before the position itself, and each
                        // position's delete event is recorded just before its removal.
                        var items = await _deliveryPositionItemRepository.FindItemsOfPositionAsync(position.Id);
                        foreach (var item in items)
                        {
                            await _deliveryPositionItemRepository.DeleteAsync(item, cancellationToken);
                        }

                        await _eventRecorderOld.RegisterDeliveryDocumentPositionDelete(document, position);
                        await _deliveryDocumentPositionRepository.DeleteAsync(position, cancellationToken);
                    }

                    // Other delivery documents that use this one as their order lose that link
                    // rather than being deleted.
                    var documents = worker.Session.Query<DeliveryDocument>().Where(d => d.Order == document);

                    foreach (var doc in documents)
                    {
                        doc.Order = null;
                        await _deliveryDocumentRepository.UpdateAsync(doc, cancellationToken);
                    }

                    // The order's status update is requested after this document's positions are
                    // gone and before the document row is deleted.
                    if (document.Order is not null)
                        await _mediator.Send(new UpdateDeliveryOrderStatusCommand(document.Order.Id),cancellationToken);
                    
                    var purchase = await _purchaseDocumentRepository.FindByDeliveryDocument(request.Id);
                    if (purchase is not null)
                    {
                        purchase.DeliveryDocument = null;
                        await _purchaseDocumentRepository.UpdateAsync(purchase, cancellationToken);
                    }

                    // Only the first shipping document whose last delivery order is this document
                    // has that reference cleared.
                    var lastDeliveryOrder = worker.Session.Query<ShippingDocument>()
                        .FirstOrDefault(x => x.LastDeliveryOrder.Id == request.Id);

                    if (lastDeliveryOrder is not null)
                    {
                        lastDeliveryOrder.LastDeliveryOrder = null;
                        await worker.Session.UpdateAsync(lastDeliveryOrder, cancellationToken);
                    }

                    // The document itself goes last, after every reference found above has been
                    // cleared.
                    await _deliveryDocumentRepository.DeleteAsync(document, cancellationToken);
                    worker.Complete();
                }
            }
            return Unit.Value;
        }

        /// <summary>
        /// Takes each position's quantity back out of stock. For each position, the total stock of
        /// its material must cover the quantity. Logistic units of that material are then drained
        /// newest lot first: a unit holding more than what remains is reduced and the loop stops,
        /// and any other unit is subtracted and deleted. For 12 to remove and units of 5 (newest)
        /// and 10, the 5 unit is deleted, leaving 7, and the 10 unit is cut to 3.
        /// </summary>
        private async Task ReverseStock(DeliveryDocument document)
        {
            // Both a site and its OnlyPlace are required; otherwise reversal is refused with the
            // same message.
            var site = await _siteRepository.FindFirstWithAddressAsync();
            if (site is null)
                throw new WmsException(ZalmeMex.Resources.ErrorMessages.AutomaticUndoOfInventoryIsOnlyPossibleInTheModeWithoutWarehousePlan);

            if (site.OnlyPlace is null)
                throw new WmsException(ZalmeMex.Resources.ErrorMessages.AutomaticUndoOfInventoryIsOnlyPossibleInTheModeWithoutWarehousePlan);

            foreach (var position in document.Positions)
            {
                var quantityInStock = _logisticUnitRepository.SumByMaterial(position.Material);

                // This early check compares against the material's total across all logistic
                // units; a null quantity never trips it.
                if (position.Quantity > quantityInStock)
                    throw new WmsException(ZalmeMex.Resources.ErrorMessages.QuantityOfTheItemInTheWarehouseislessThanTheQuantitySpentForTheMaterial0YouCannotUndoInventoryYouCanDeleteADocumentWithoutUndoingTheStatesAndThenManuallyChangeTheStatesInTheSettingsStocksMenu, position.Material.Reference);

                var filter = new LogisticUnitFilterDto
                {
                    IncludeAllMaterials = false,
                    Materials = new List<long> { position.Material.Id }
                };

                var logisticUnits = (await _logisticUnitRepository.FindAllAsync(filter))
                    .OrderByDescending(lu => lu.Lot.Time);

                // A missing or zero quantity leaves stock untouched for that position.
                var quantityToShip = position.Quantity ?? 0m;
                if (quantityToShip == 0) continue;
                foreach (var logisticUnit in logisticUnits)
                {
                    // A unit holding exactly the remaining amount falls through to the delete
                    // branch, so it is removed rather than kept at zero.
                    if (logisticUnit.Quantity > quantityToShip)
                    {
                        logisticUnit.Quantity = logisticUnit.Quantity - quantityToShip;
                        quantityToShip = 0;
                        await _logisticUnitRepository.UpdateAsync(logisticUnit);
                        break;
                    }

                    quantityToShip -= logisticUnit.Quantity!.Value;
                    await _logisticUnitRepository.DeleteAsync(logisticUnit);
                }

                // If the filtered units run out before the quantity is covered, the reversal fails
                // with the material's reference.
                if (quantityToShip > 0)
                    throw new WmsException(
                        ZalmeMex.Resources.ErrorMessages
                            .QuantityOfTheItemInTheWarehouseislessThanTheQuantitySpentForTheMaterial0YouCannotUndoInventoryYouCanDeleteADocumentWithoutUndoingTheStatesAndThenManuallyChangeTheStatesInTheSettingsStocksMenu,
                        position.Material.Reference);
            }
        }
    }
}
