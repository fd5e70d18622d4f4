/*
 * Undoes one recorded delivery item inside a single writable unit of work. It loads the item and
 * its logistic unit, then subtracts the item's quantity and net weight from its document position
 * and from that unit. Finally it deletes the item and completes the unit of work. How the unit is
 * found depends on the user's mobile settings: by place and material when logistic units are
 * turned off, otherwise by the unit reference stored on the item. Documents with a closed status
 * are rejected, and Complete is reached only when no check throws.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    public class CancelDeliveryDocumentPositionItemCommandHandler : IRequestHandler<CancelDeliveryDocumentPositionItemCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserHelper _userHelper;

        private readonly LogisticUnitRepository _logisticUnitRepository;

        public CancelDeliveryDocumentPositionItemCommandHandler(UnitOfWorkFactory factory, UserHelper userHelper,
            LogisticUnitRepository logisticUnitRepository)
        {
            _factory = factory;
            _userHelper = userHelper;
            _logisticUnitRepository = logisticUnitRepository;
        }

        public async Task<Unit> Handle(CancelDeliveryDocumentPositionItemCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(readOnly: false))
            {
                var mobileSettings = await _userHelper.GetSettingsAsync(request.User.Id);
                var deliveryPositionItem = await worker.Session.GetAsync<DataModel.Deliveries.DeliveryPositionItem>(request.ItemId, cancellationToken);
                if (deliveryPositionItem == null)
                {
                    throw new WmsException(ErrorMessages.ThereIsNoEntryThatCanBeDeletedForTheSpecifiedUnit);
                }

                DataModel.ContainerManagement.LogisticUnit logisticUnit;
                // With logistic units off, the item has no unit of its own, so the first
                // non-removed unit of the same material at the item's place is used; a removed
                // unit is filtered out here and shows up as null.
                if (mobileSettings.DoNotUseLogisticUnits)
                {
                    logisticUnit = await worker.Session.Query<DataModel.ContainerManagement.LogisticUnit>().FirstOrDefaultAsync(
                        x => x.Place.Reference == deliveryPositionItem.PlaceReference &&
                             x.Material == deliveryPositionItem.DeliveryDocumentPosition.Material &&
                             !x.Removed, cancellationToken);
                }
                else
                {
                    // Matches on reference alone, so a removed unit can be returned;
                    // ValidateLogisticUnitExist then rejects it.
                    logisticUnit = await worker.Session.Query<DataModel.ContainerManagement.LogisticUnit>().FirstOrDefaultAsync(
                        x => x.Reference == deliveryPositionItem.LogisticUnitReference, cancellationToken);
                }
                ValidateLogisticUnitExist(logisticUnit);

                var deliveryDocument = deliveryPositionItem.DeliveryDocumentPosition.DeliveryDocument;
                if (deliveryDocument.DocumentStatus is Common.Enums.Document.DocumentStatus.Closed or Common.Enums.Document.DocumentStatus.Close)
                {
                    throw new WmsException(ErrorMessages.YouCannotCorrectThePositionFoRaClosedDocument);
                }

                var position = deliveryPositionItem.DeliveryDocumentPosition;

                // Position totals are clamped at zero rather than going negative: a position
                // quantity of 5 with an item of 8 gives -3, stored as 0; weight is handled the
                // same way.
                position.Quantity -= deliveryPositionItem.Quantity;
                if (position.Quantity < 0)
                {
                    position.Quantity = 0;
                }

                position.Weight -= deliveryPositionItem.WeightNet;
                if (position.Weight < 0)
                {
                    position.Weight = 0;
                }

                await worker.Session.UpdateAsync(position, cancellationToken);

                // A unit built on a package material also counts against the position planned for
                // that package, so that position's planned quantity drops by one but never below
                // zero. This applies only when logistic units are in use.
                if (logisticUnit.Package != null && !mobileSettings.DoNotUseLogisticUnits)
                {
                    var positionWithPredefinedLUs = deliveryDocument.Positions.FirstOrDefault(x => x.Material == logisticUnit.Package);

                    if (positionWithPredefinedLUs != null && positionWithPredefinedLUs.PlannedQuantity > 0)
                    {
                        positionWithPredefinedLUs.PlannedQuantity--;
                        await worker.Session.UpdateAsync(positionWithPredefinedLUs, cancellationToken);
                    }
                }

                // The item cannot take more from the unit than the unit holds: an item of 6
                // against a unit holding 4 throws here, before Complete is called.
                if (deliveryPositionItem.Quantity > logisticUnit.Quantity)
                {
                    throw new WmsException(ErrorMessages.TheQuantityInTheLogisticUnitIsSmallerThanTheQuantityToBeCorrected);
                }

                logisticUnit.Quantity -= deliveryPositionItem.Quantity;
                logisticUnit.Weight -= deliveryPositionItem.WeightNet;

                // A nullable quantity that is null counts as zero; for example, a unit of 10
                // corrected by an item of 10 reaches 0 and is deleted instead of updated.
                if (logisticUnit.Quantity.GetValueOrDefault() == 0)
                {
                    await _logisticUnitRepository.DeleteAsync(logisticUnit, cancellationToken);
                }
                else
                {
                    await _logisticUnitRepository.UpdateAsync(logisticUnit, cancellationToken);
                }

                await worker.Session.DeleteAsync(deliveryPositionItem, cancellationToken);
                worker.Complete();
            }

            return Unit.Value;
        }

        /// <summary>
        /// Turns a missing unit and a removed unit into two distinct user-facing errors, checked in
        /// that order.
        /// </summary>
        private static void ValidateLogisticUnitExist(DataModel.ContainerManagement.LogisticUnit logisticUnit)
        {
            if (logisticUnit == null)
            {
                throw new WmsException(Messages.TheUnitWithTheGivenCodeDoesNotExist);
            }

            if (logisticUnit.Removed)
            {
                throw new WmsException(Messages.TheUnitWithTheGivenCodeHasBeenRemoved);
            }
        }
    }
}
