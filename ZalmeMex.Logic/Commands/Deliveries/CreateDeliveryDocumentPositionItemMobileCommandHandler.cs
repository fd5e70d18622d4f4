/*
 * Records one scanned logistic unit against a delivery document position from a mobile client.
 * Handle loads the user, mobile settings, position and material, may replace the unit reference
 * with a sequence value, and rejects a removed or inactive material before delegating.
 * CreateDeliveryPositionItem validates the reference, quantity, length, place and mix unit. It
 * then saves a lot and the unit, adds the unit's quantity and weight to the position, advances
 * document and correction statuses, records an event, books any packaging, and creates the
 * position item through DeliveryDocumentHelper. Mobile settings flags decide which checks and
 * steps run, and each method works inside a unit of work from UnitOfWorkFactory.
 */
using Autofac;
using MediatR;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Materials;
using Serilog;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Logic.Helpers.Deliveries;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Helpers.LogisticUnits;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using NHibernateLinq = NHibernate.Linq.LinqExtensionMethods;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.DataModel.Purchase;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Material;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    /// <summary>
    /// Handles the mobile command and returns the id produced by
    /// DeliveryDocumentHelper.CreateDeliveryPositionItem for the new unit.
    /// </summary>
    class CreateDeliveryDocumentPositionItemMobileCommandHandler : IRequestHandler<CreateDeliveryDocumentPositionItemMobileCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly SequenceHelper _sequenceHelper;
        private readonly DeliveryDocumentHelper _deliveryDocumentHelper;
        private readonly UserHelper _userHelper;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly LogisticUnitHelper _logisticUnitHelper;
        private readonly EventRecorderOld _eventRecorderOld;

        public CreateDeliveryDocumentPositionItemMobileCommandHandler(UnitOfWorkFactory factory, SequenceHelper sequenceHelper, DeliveryDocumentHelper deliveryDocumentHelper, UserHelper userHelper, LogisticUnitRepository logisticUnitRepository, LogisticUnitHelper logisticUnitHelper, EventRecorderOld eventRecorderOld)
        {
            _factory = factory;
            _sequenceHelper = sequenceHelper;
            _deliveryDocumentHelper = deliveryDocumentHelper;
            _userHelper = userHelper;
            _logisticUnitRepository = logisticUnitRepository;
            _logisticUnitHelper = logisticUnitHelper;
            _eventRecorderOld = eventRecorderOld;
        }

        /// <summary>
        /// Every step runs inside one unit of work, which is completed only after the item is
        /// created and any combining on the place has run; an exception from any step skips
        /// Complete.
        /// </summary>
        public async Task<long> Handle(CreateDeliveryDocumentPositionItemMobileCommand request, CancellationToken cancellationToken)
        {
            long deliveryPositionItemId;

            using (var worker = _factory.Create())
            {
                User user = await _userHelper.GetUserAsync(request.User.Id);
                MobileSetting mobileSettings = await _userHelper.GetSettingsAsync(request.User.Id);
                DeliveryDocumentPosition position = await worker.Session.GetAsync<DeliveryDocumentPosition>(request.Id, cancellationToken);

                // When logistic units are not used, the reference typed on the device is replaced
                // by the next value of the acceptance document position sequence. This happens
                // before CreateDeliveryPositionItem trims the reference and checks it for
                // uniqueness.
                if (mobileSettings.DoNotUseLogisticUnits)
                {
                    var logisticUnit = request.LogisticUnit;
                    var labelValue = await _sequenceHelper.GetValueAndUpdate(DocumentType.AcceptanceDocumentPosition);
                    logisticUnit.Reference = labelValue;
                }

                Material material = await worker.Session.GetAsync<Material>(request.LogisticUnit.Material.Id, cancellationToken);

                // Rejects the material before anything is saved, naming it by its reference in the
                // message.
                if (material.Removed || material.Inactive)
                {
                    throw new WmsException(ZalmeMex.Resources.ErrorMessages.Material__0__is_removed_or_inactive, material.Reference);
                }

                deliveryPositionItemId = await CreateDeliveryPositionItem(user, position, request.LogisticUnit, material);

                // Combining runs only when logistic units are not used and combining on a place is
                // not switched off. The place is looked up by the same reference the new unit was
                // stored on.
                if (mobileSettings.DoNotUseLogisticUnits && !mobileSettings.DoNotCombineLogisticUnitsOnPlace)
                {
                    var place = await NHibernateLinq.FirstOrDefaultAsync(worker.Session.Query<Place>(), x => x.Reference == request.LogisticUnit.PlaceReference, cancellationToken);
                    await _logisticUnitHelper.CombineLogisticUnitsOnPlaceWithMaterial(material, place);
                }
                worker.Complete();
            }



            return deliveryPositionItemId;
        }

        /// <summary>
        /// Validates the input, then writes the lot, the unit, the updated position and document,
        /// and any packaging position, and returns the id of the item created from the unit. Errors
        /// up to the mix unit checks are thrown before anything is saved, while packaging errors
        /// are thrown after the lot and unit have already been saved in this unit of work.
        /// </summary>
        private async Task<long> CreateDeliveryPositionItem(User user, DeliveryDocumentPosition position, LogisticUnitDto logisticUnitDto, Material material)
        {
            int krs = 1;
            long result;
            using (var worker = _factory.Create())
            {

                MobileSetting mobileSettings = await _userHelper.GetSettingsAsync(user.Id);
                // Because the reference is trimmed first, it is compared and stored without
                // surrounding spaces, so " A1 " collides with an existing "A1".
                logisticUnitDto.Reference = logisticUnitDto.Reference.Trim();

                // A reference must be free among both logistic units and mix units.
                if (worker.Session.Query<LogisticUnit>().Any(x => x.Reference == logisticUnitDto.Reference))
                    throw new WmsException(ZalmeMex.Resources.ErrorMessages.TheUnitWithTheGivenCodeAlreadyExists);

                if (worker.Session.Query<MixUnit>().Any(x => x.Reference == logisticUnitDto.Reference))
                    throw new WmsException(ZalmeMex.Resources.ErrorMessages.AmixUnitWithTheGivenCodeAlreadyExists);

                // Zero and negative quantities are rejected. A null quantity does not meet this
                // test and later counts as zero in the weight check.
                if (logisticUnitDto.Quantity <= 0)
                    throw new WmsException(ZalmeMex.Resources.ErrorMessages.TheQuantityMustBeGreaterThanZero);

                if (material == null)
                    throw new WmsException(ZalmeMex.Resources.ErrorMessages.MaterialWithTheGivenCodeDoesNotExist);

                // With this setting on and a material measured by length, the unit needs a
                // positive length. A null length fails as well, because !(null > 0) is true.
                if (mobileSettings.DeliveryRequireLenghtForUnitLenght && material.MeasurementUnit.IsLenght && !(logisticUnitDto.Lenght > 0))
                    throw new WmsException(ZalmeMex.Resources.ErrorMessages.UnitLengthIsRequired);

                var place = worker.Session.Query<Place>().FirstOrDefault(x => x.Reference == logisticUnitDto.PlaceReference);

                if (place == null)
                    throw new WmsException(ZalmeMex.Resources.ErrorMessages.PlaceWithTheGivenCodeDoesNotExist);

                MobileSetting mobileSetting = await _userHelper.GetSettingsAsync(user.Id);
                // Example: a material weight of 20 and a quantity of 6 give 120. If 900 already
                // stands on a place that allows 1000, the total of 1020 exceeds the limit and the
                // call throws. A null material weight or quantity counts as zero.
                if (mobileSetting.DeliveryCheckWeightOnPlaceWhilePerformingDelivery)
                    CheckIfPlaceCanHandleAdditionalWeight(place, material.Weight.GetValueOrDefault() * logisticUnitDto.Quantity.GetValueOrDefault(), true);

                // A missing length is passed as zero, so it never exceeds the place's maximum
                // container length.
                if (mobileSetting.DeliveryCheckSizeOnPlaceWhilePerformingDelivery)
                    CheckIfPlaceCanHandleLength(place, logisticUnitDto.Lenght.GetValueOrDefault(), true);

                MixUnit mixUnit = null;
                // A mix unit is attached only when the input names one by reference. It is then
                // loaded by the input's id and must exist, must not be removed, and must stand
                // either on no place or on the same place as the new unit.
                if (!string.IsNullOrEmpty(logisticUnitDto.MixUnit?.Reference))
                {
                    mixUnit = worker.Session.Get<MixUnit>(logisticUnitDto.MixUnit.Id);

                    if (mixUnit == null)
                        throw new WmsException(string.Format(ZalmeMex.Resources.ErrorMessages.ThereIsNoSummaryUnitWithCode0, logisticUnitDto.MixUnit.Reference));

                    if (mixUnit.Removed)
                        throw new WmsException(string.Format(ZalmeMex.Resources.ErrorMessages.TheCollectiveUnitWithCode0hasBeenRemoved, logisticUnitDto.MixUnit.Reference));

                    if ((mixUnit.Place != null) && (mixUnit.Place != place))
                        throw new WmsException(string.Format(ZalmeMex.Resources.ErrorMessages.PlacesMatchErrorTheCollectionUnitIsLocatedOn0, mixUnit.Place.Reference));
                }

                // The lot starts from the position's lot data and the document's supplier. A lot
                // given in the input replaces the number, description, time and both dates, but
                // the supplier stays the document's.
                Lot lot = new Lot()
                {
                    Time = DateTime.Now,
                    ExpirationTime = position.Lot?.ExpirationTime,
                    ProductionTime = position.Lot?.ProductionTime,
                    Number = position.Lot?.Number,
                    Description = position.Lot?.Description,
                    Supplier = position.DeliveryDocument.Supplier
                };

                if (logisticUnitDto.Lot != null)
                {
                    lot.Number = logisticUnitDto.Lot.Number;
                    lot.Description = logisticUnitDto.Lot.Description;
                    lot.Time = logisticUnitDto.Lot.Time;
                    lot.ProductionTime = logisticUnitDto.Lot.ProductionTime;
                    lot.ExpirationTime = logisticUnitDto.Lot.ExpirationTime;
                }

                // The lot is saved before the unit so the unit can reference it.
                await worker.Session.SaveAsync(lot);

                // The feature is matched by reference and stays null when no feature has that
                // reference. The price comes from the position, and the owner is set from the
                // delivery document just below.
                LogisticUnit unit = new LogisticUnit
                {
                    CreateDate = DateTime.Now,
                    Reference = logisticUnitDto.Reference,
                    Quantity = logisticUnitDto.Quantity,
                    NetUnitPrice = position.NetUnitPrice,
                    Place = place,
                    NestedPlace = logisticUnitDto.NestedPlace,
                    Material = material,
                    Lot = lot,
                    UserComment = logisticUnitDto.UserComment,
                    Weight = logisticUnitDto.Weight,
                    WeightTara = logisticUnitDto.WeightTara,
                    Feature = logisticUnitDto.Feature != null ? worker.Session.Query<LogisticUnitFeature>().FirstOrDefault(x => x.Reference == logisticUnitDto.Feature.Reference) : null,
                    MixUnit = mixUnit,
                    Lenght = logisticUnitDto.Lenght,
                    Width = logisticUnitDto.Width,
                    Height = logisticUnitDto.Height
                };

                unit.Owner = position.DeliveryDocument.Owner;
                await _logisticUnitRepository.SaveAsync(unit);


                // Only a unit saved without a weight gets one from LogisticUnitHelper. This runs
                // before the weight is added to the position, so any weight set there is included
                // in the position total.
                if (unit.Weight == null)
                    await _logisticUnitHelper.SetLogisticUnitWeight(unit);

                // Example: a position with a null quantity that receives a unit of 5 ends with 5,
                // and a second unit of 3 makes it 8.
                position.Quantity = (position.Quantity ?? decimal.Zero) + unit.Quantity;
                // A null unit weight counts as zero in this sum.
                position.Weight = (position.Weight ?? decimal.Zero) + (unit.Weight ?? decimal.Zero);

                // Only a new position moves to partially delivered; a position in any other status
                // keeps it.
                if (position.Status == DeliveryDocumentPositionStatus.New)
                    position.Status = DeliveryDocumentPositionStatus.PartialyDelivered;

                await worker.Session.UpdateAsync(position);

                // The document is set to partially delivered on every item, whatever its previous
                // status.
                position.DeliveryDocument.DocumentStatus = DocumentStatus.PartialyDelivered;
                await worker.Session.UpdateAsync(position.DeliveryDocument);

                // A correction document that is in progress moves to in performing; a correction
                // document in any other status is left alone.
                if (position.DeliveryDocument.CorrectionDocument != null && position.DeliveryDocument.CorrectionDocument.Status == CorrectionDocumentStatus.InProgress)
                {
                    position.DeliveryDocument.CorrectionDocument.Status = CorrectionDocumentStatus.InPerforming;
                    await worker.Session.UpdateAsync(position.DeliveryDocument.CorrectionDocument);
                }

                //REJESTROWANIE ZDARZEN
                await _eventRecorderOld.RegisterDeliveryPerform(position.DeliveryDocument, unit);

                // Packaging is booked only when the input names a package reference. The material
                // must exist and be of package type, and it is set on the unit. The document's
                // position for that package then has its planned quantity raised by krs (1), or a
                // new position is created with a planned quantity of krs and a delivered quantity
                // of zero.
                if (!string.IsNullOrEmpty(logisticUnitDto.Package?.Reference))
                {
                    Material package = worker.Session.Query<Material>().FirstOrDefault(x => x.Reference == logisticUnitDto.Package.Reference);

                    if (package == null)
                        throw new WmsException(ZalmeMex.Resources.ErrorMessages.ThePackagingWithTheGivenCodeDoesNotExist);

                    if (package.Type != MaterialType.Package)
                        throw new WmsException(ZalmeMex.Resources.ErrorMessages.ThePackagingWithTheGivenCodeDoesNotExistHaSaDifferentType);

                    unit.Package = package;
                    await _logisticUnitRepository.UpdateAsync(unit);

                    // Looks for a position of the same document whose material is the package, so
                    // repeated units with the same package add up on one position.
                    DeliveryDocumentPosition packagePosition = worker.Session.Query<DeliveryDocumentPosition>().FirstOrDefault(x => x.Material == package && x.DeliveryDocument == position.DeliveryDocument);

                    if (packagePosition != null)
                    {
                        packagePosition.PlannedQuantity = packagePosition.PlannedQuantity + krs;
                        await worker.Session.UpdateAsync(packagePosition);
                    }
                    else
                    {
                        // The new packaging position takes its measurement unit, price and tax
                        // rate from the package material and starts as partially delivered.
                        packagePosition = new DeliveryDocumentPosition()
                        {
                            DeliveryDocument = position.DeliveryDocument,
                            Material = package,
                            MeasurementUnit = package.MeasurementUnit,
                            Orgin = PositionOrigin.FromStock,
                            PlannedQuantity = krs,
                            Quantity = decimal.Zero,
                            NetUnitPrice = package.NetUnitPrice,
                            Status = DeliveryDocumentPositionStatus.PartialyDelivered,
                            TaxRate = package.TaxRate
                        };

                        await worker.Session.SaveAsync(packagePosition);
                    }
                }

                // The returned id comes from DeliveryDocumentHelper, which receives the user id,
                // the saved unit and the updated position.
                result = await _deliveryDocumentHelper.CreateDeliveryPositionItem(user.Id, unit, position);
            }

            return result;
        }

        /// <summary>
        /// Compares the new weight plus the summed weight of the non removed units with positive
        /// quantity on the place against the place's maximum; a place without properties or without a maximum is
        /// never limited.
        /// </summary>
        private void CheckIfPlaceCanHandleAdditionalWeight(Place place, decimal weight, bool throwsException)
        {
            using (var session = _factory.Create(true))
            {
                // A place without properties has no limits, so the check returns before querying.
                if (place.Properties == null) return;
                var sumWeight = session.Session.Query<LogisticUnit>().
                    Where(x => x.Place == place && x.Removed != true && x.Quantity > 0).Sum(x => x.Weight) ?? decimal.Zero;

                if (place.Properties.MaxWeight.HasValue)
                {
                    // Exceeding the maximum throws only when throwsException is true; with false
                    // the check has no effect. Both callers here pass true.
                    if ((weight + sumWeight) > place.Properties.MaxWeight.Value)
                    {
                        if (throwsException)
                            throw new WmsException(ZalmeMex.Resources.Messages.TheWeightOfTheUnitDoesNotAllowToPutInThisPlace);
                    }
                }
            }
        }

        private void CheckIfPlaceCanHandleLength(Place place, decimal length, bool throwsException)
        {
            // Only a place with a maximum container length is checked. The comparison is strict,
            // so a length equal to the maximum is accepted.
            if (place.Properties?.MaxContainerLength!=null)
            {
                if (length > place.Properties.MaxContainerLength.Value)
                {
                    if (throwsException)
                        throw new WmsException(ZalmeMex.Resources.Messages.TheLenghtOfTheUnitDoesNotAllowToPutInThisPlace);
                }
            }
        }
    }
}
