/*
 * Reverses one shipped item of a shipping document position, all inside one unit of work. It
 * returns the item's quantity to a logistic unit, lowers the position's shipped quantity and
 * value, deletes the item and records a negative correction event. When the user's settings turn
 * logistic units off, the target unit is found, or created empty, by the item's place and the
 * position's material. Otherwise it is looked up by the reference stored on the item. Complete is
 * called only after every step, so an exception at any earlier point skips it.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Helpers.LogisticUnits;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Shipping
{
	public class CancelShippingDocumentPositionCommandHandler : IRequestHandler<CancelShippingDocumentPositionItemCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;
        private readonly SequenceHelper _sequenceHelper;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly LogisticUnitHelper _logisticUnitHelper;
        private readonly EventRecorderOld _eventRecorderOld;
        private readonly ShippingPositionItemRepository _shippingPositionItemRepository;

        public CancelShippingDocumentPositionCommandHandler(
            UnitOfWorkFactory factory, UserHelper userHelper, SequenceHelper sequenceHelper,
            LogisticUnitRepository logisticUnitRepository, LogisticUnitHelper logisticUnitHelper, EventRecorderOld eventRecorderOld,
            ShippingPositionItemRepository shippingPositionItemRepository)
        {
            _factory = factory;
            _userHelper = userHelper;
            _sequenceHelper = sequenceHelper;
            _logisticUnitRepository = logisticUnitRepository;
            _logisticUnitHelper = logisticUnitHelper;
            _eventRecorderOld = eventRecorderOld;
            _shippingPositionItemRepository = shippingPositionItemRepository;
        }

		public async Task<Unit> Handle(CancelShippingDocumentPositionItemCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create(false, true);
            var settings = await _userHelper.GetSettingsAsync(request.User.Id);
            
            var shippingPositionItem = await _shippingPositionItemRepository.GetAsync(request.ItemId, cancellationToken);
            // A missing item stops the correction before anything is read from its position.
            if (shippingPositionItem == null) throw new WmsException(ErrorMessages.ThereIsNoEntryThatCanBeDeletedForTheSpecifiedUnit);
            // Positions of a closed document cannot be corrected, so the check runs before any
            // stock is touched.
            if (shippingPositionItem.ShippingDocumentPosition.ShippingDocument.DocumentStatus == DocumentStatus.Closed)
                throw new WmsException(ErrorMessages.YouCannotCorrectThePositionFoRaClosedDocument);

            LogisticUnit logisticUnit;
            // Without logistic units, stock is pooled per place and material, so the first
            // non-removed unit at the item's place holding the position's material takes the
            // returned quantity.
            if (settings.DoNotUseLogisticUnits)
            {
                logisticUnit = worker.Session.Query<LogisticUnit>()
                    .FirstOrDefault(x => x.Place.Reference == shippingPositionItem.PlaceReference &&
                                         x.Material == shippingPositionItem.ShippingDocumentPosition.Material && !x.Removed);
                // With no such unit, an empty one is created with a new lot and a reference from
                // the ServiceDocument sequence, giving the returned quantity somewhere to go. The
                // place lookup uses First, so it throws when no place has the item's reference.
                if (logisticUnit == null)
                {
                    var lot = new Lot() {Time = DateTime.Now};
                    await worker.Session.SaveAsync(lot, cancellationToken);

                    logisticUnit = new LogisticUnit()
                    {
                        Blocked = false,
                        CreateDate = DateTime.Now,
                        Material = shippingPositionItem.ShippingDocumentPosition.Material,
                        Place = worker.Session.Query<DataModel.Topology.Place>().First(x => x.Reference == shippingPositionItem.PlaceReference),
                        Quantity = 0,
                        Reference = await _sequenceHelper.GetValueAndUpdate(DocumentType.ServiceDocument),
                        Removed = false,
                        ShippingBlocked = false,
                        Package = null,
                        Lot = lot,
                    };
                    await _logisticUnitRepository.SaveAsync(logisticUnit, cancellationToken);
                }
            }
            else
            {
                logisticUnit = await _logisticUnitRepository.FindByReferenceOrFailAsync(shippingPositionItem.LogisticUnitReference);
            }

            // The shipped quantity goes back onto the unit: a unit holding 10 with an item of 4
            // ends at 14.
            logisticUnit.Quantity = logisticUnit.Quantity + shippingPositionItem.Quantity;

            var ShippingDocumentPosition = shippingPositionItem.ShippingDocumentPosition;
            // The position's shipped quantity drops by the item quantity and is clamped at zero: 3
            // minus 4 gives -1, which is stored as 0.
            ShippingDocumentPosition.Quantity = ShippingDocumentPosition.Quantity - shippingPositionItem.Quantity;
            if (shippingPositionItem.ShippingDocumentPosition.Quantity < 0) shippingPositionItem.ShippingDocumentPosition.Quantity = 0;
            
            // Shipped value drops by net unit price times quantity, so a price of 2.5 and a
            // quantity of 4 subtract 10. A null price counts as 0 and leaves the value unchanged.
            // The result is clamped at zero as well.
            shippingPositionItem.ShippingDocumentPosition.ShippedUnitsValue = shippingPositionItem.ShippingDocumentPosition.ShippedUnitsValue
                - (shippingPositionItem.NetUnitPrice ?? 0) * shippingPositionItem.Quantity;
            if (shippingPositionItem.ShippingDocumentPosition.ShippedUnitsValue < 0) shippingPositionItem.ShippingDocumentPosition.ShippedUnitsValue = 0;

            await worker.Session.UpdateAsync(shippingPositionItem.ShippingDocumentPosition, cancellationToken);
            await worker.Session.UpdateAsync(logisticUnit, cancellationToken);
            
            // Weight is recalculated from the new quantity before the unit is saved again through
            // the repository.
            await _logisticUnitHelper.SetLogisticUnitWeight(logisticUnit);
            await _logisticUnitRepository.UpdateAsync(logisticUnit, cancellationToken);

            // The item is deleted only after its quantity, price and position have been used. Its
            // in-memory fields are still read below for the event.
            await worker.Session.DeleteAsync(shippingPositionItem, cancellationToken);

            // The event source is set on the shared recorder first. The quantity is passed negated
            // to mark the stock as coming back from shipping.
            _eventRecorderOld.EventSource = Common.Enums.Event.EventSource.Pc;
            await _eventRecorderOld.RegisterShippingPerformCorrection(
                shippingPositionItem.ShippingDocumentPosition.ShippingDocument, logisticUnit, -shippingPositionItem.Quantity);

            worker.Complete();

            return Unit.Value;
        }
	}
}
