/*
 * Turns shipping DTOs into entity references, recomputes a shipping document's money totals from
 * its positions, and ships stock from a logistic unit into a document position.
 * PerformPositionShipping is the main path. It validates the unit, the document and the
 * reservation rules from the user's settings, then raises the position's quantity and value. It
 * then calls AddLogisticUnitToPosition, which records a shipping position item inside an
 * event-store scope. Only after that does it reduce the unit's quantity and recompute its weight.
 * All methods share only the injected repositories and helpers, not any per-call state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Events.Shipping;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Helpers.Materials;
using ZalmeMex.Logic.Helpers.Objects;
using ZalmeMex.Logic.Helpers.Reservations;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Repositories.Correction;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Resources;
using ZalmeMex.Logic.Repositories;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.ServiceItems;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Reservations;
using ZalmeMex.ServiceInterfaces.ServiceItemService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.Events.Store;
using ZalmeMex.Logic.Helpers.LogisticUnits;

namespace ZalmeMex.Logic.Helpers.Shipping
{
    /// <summary>
    /// Holds no mutable state of its own; every member works through the repositories and helpers
    /// passed to the constructor, so one instance can serve successive calls.
    /// </summary>
    public class ShippingHelper : IHelper
    {
        private readonly RecipientRepository _recipientRepository;

        private readonly RegionRepository _regionRepository;

        private readonly SupplierRepository _supplierRepository;

        private readonly ProjectRepository _projectRepository;

        private readonly CourierDocumentRepository _courierDocumentRepository;

        private readonly LogisticUnitFeatureRepository _logisticUnitFeatureRepository;

        private readonly CurrencyRepository _currencyRepository;

        private readonly WarehouseRepository _warehouseRepository;

        private readonly TaxRateRepository _taxRateRepository;

        private readonly MeasurementUnitRepository _measurementUnitRepository;

        private readonly ServiceItemRepository _serviceItemRepository;

        private readonly MaterialRepository _materialRepository;

        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;

        private readonly UserRepository _userRepository;

        private readonly ShippingPositionItemRepository _shippingPositionItemRepository;

        private readonly UnitOfWorkFactory _factory;

        private readonly PackageHelper _packageHelper;

        private readonly UserHelper _userHelper;

        private readonly CorrectionDocumentRepository _correctionDocumentRepository;

        private readonly LogisticUnitRepository _logisticUnitRepository;

        private readonly LogisticUnitHelper _logisticUnitHelper;

        private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;

        private readonly ProductionDocumentRepository _productionDocumentRepository;

        private readonly EventRecorderOld _eventRecorderOld;

        /// <summary>
        /// Creates the event scope in AddLogisticUnitToPosition; the item-created event is appended
        /// to that scope and submitted when the scope ends its work.
        /// </summary>
        private readonly IEventStore _eventStore;

        private readonly ReservationRepository _reservationRepository;

        private readonly PlacePropertiesRepository _placePropertiesRepository;
        /// <summary>
        /// Reloads the package that PackageHelper creates, because AddShippingPackage returns only
        /// its id.
        /// </summary>
        private readonly ShippingPackageRepository _shippingPackageRepository;

        /// <summary>
        /// Stores every dependency exactly as given, with no null checks, so a null argument only
        /// surfaces when a member that uses it is called.
        /// </summary>
        public ShippingHelper(
            RecipientRepository recipientRepository,
            RegionRepository regionRepository,
            SupplierRepository supplierRepository,
            ProjectRepository projectRepository,
            CourierDocumentRepository courierDocumentRepository,
            LogisticUnitFeatureRepository logisticUnitFeatureRepository,
            CurrencyRepository currencyRepository,
            WarehouseRepository warehouseRepository,
            TaxRateRepository taxRateRepository,
            MeasurementUnitRepository measurementUnitRepository,
            ServiceItemRepository serviceItemRepository,
            MaterialRepository materialRepository,
            ShippingDocumentPositionRepository shippingDocumentPositionRepository,
            UserRepository userRepository,
            ShippingPositionItemRepository shippingPositionItemRepository,
            UnitOfWorkFactory factory,
            PackageHelper packageHelper,
            UserHelper userHelper,
            CorrectionDocumentRepository correctionDocumentRepository,
            LogisticUnitRepository logisticUnitRepository,
            LogisticUnitHelper logisticUnitHelper,
            ProductionDocumentPositionRepository productionDocumentPositionRepository,
            ProductionDocumentRepository productionDocumentRepository,
            EventRecorderOld eventRecorderOld,
            IEventStore eventStore,
            ReservationRepository reservationRepository,
            PlacePropertiesRepository placePropertiesRepository,
            ShippingPackageRepository shippingPackageRepository)
        {
            _recipientRepository = recipientRepository;
            _regionRepository = regionRepository;
            _supplierRepository = supplierRepository;
            _projectRepository = projectRepository;
            _courierDocumentRepository = courierDocumentRepository;
            _logisticUnitFeatureRepository = logisticUnitFeatureRepository;
            _currencyRepository = currencyRepository;
            _warehouseRepository = warehouseRepository;
            _taxRateRepository = taxRateRepository;
            _measurementUnitRepository = measurementUnitRepository;
            _serviceItemRepository = serviceItemRepository;
            _materialRepository = materialRepository;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _userRepository = userRepository;
            _shippingPositionItemRepository = shippingPositionItemRepository;
            _factory = factory;
            _packageHelper = packageHelper;
            _userHelper = userHelper;
            _correctionDocumentRepository = correctionDocumentRepository;
            _logisticUnitRepository = logisticUnitRepository;
            _logisticUnitHelper = logisticUnitHelper;
            _productionDocumentPositionRepository = productionDocumentPositionRepository;
            _productionDocumentRepository = productionDocumentRepository;
            _eventRecorderOld = eventRecorderOld;
            _eventStore = eventStore;
            _reservationRepository = reservationRepository;
            _placePropertiesRepository = placePropertiesRepository;
            _shippingPackageRepository = shippingPackageRepository;
        }

        /// <summary>
        /// Each optional reference follows the same rule: a null nested DTO sets the entity's
        /// reference to null, and otherwise only the nested Id is read and the entity is loaded by
        /// that Id. For example, a DTO with Region null and Currency Id 5 clears document.Region
        /// and assigns the currency loaded for id 5, whatever other fields the nested currency DTO
        /// carries.
        /// </summary>
        public void MapDocumentReferences(ShippingDocumentDto documentDto, ShippingDocument document)
        {
            document.Recipient = documentDto.Recipient != null ? _recipientRepository.Load(documentDto.Recipient.Id) : null;
            document.Region = documentDto.Region != null ? _regionRepository.Load(documentDto.Region.Id) : null;
            document.Owner = documentDto.Owner != null ? _supplierRepository.Load(documentDto.Owner.Id) : null;
            document.Project = documentDto.Project != null ? _projectRepository.Load(documentDto.Project.Id) : null;
            document.CourierDocumentItem = documentDto.CourierDocumentItem != null ? _courierDocumentRepository.Load(documentDto.CourierDocumentItem.Id) : null;
            document.LogisticUnitFeature = documentDto.LogisticUnitFeature != null ? _logisticUnitFeatureRepository.Load(documentDto.LogisticUnitFeature.Id) : null;
            document.Currency = documentDto.Currency != null ? _currencyRepository.Load(documentDto.Currency.Id) : null;
            document.AdvisedWarehouse = documentDto.AdvisedWarehouse != null ? _warehouseRepository.Load(documentDto.AdvisedWarehouse.Id) : null;
            document.AdvisedUser = documentDto.AdvisedUser != null ? _userRepository.Load(documentDto.AdvisedUser.Id) : null;
        }

        /// <summary>
        /// All three references are required here. The DTO's TaxRate, MeasurementUnit and
        /// ServiceItem must be non-null, because each is dereferenced for its Id without a guard
        /// and a missing one throws a NullReferenceException.
        /// </summary>
        public void MapConnectedServiceReferences(ShippingDocumentConnectedServiceDto connectedServiceDto, ShippingDocumentConnectedService service)
        {
            service.TaxRate = _taxRateRepository.Load(connectedServiceDto.TaxRate.Id);
            service.MeasurementUnit = _measurementUnitRepository.Load(connectedServiceDto.MeasurementUnit.Id);
            service.ServiceItem = _serviceItemRepository.Load(connectedServiceDto.ServiceItem.Id);
        }

        /// <summary>
        /// TaxRate, Unit and Material must be present. OrderPosition is the only optional
        /// reference, and it is loaded through the same position repository, so an order position
        /// is itself a ShippingDocumentPosition.
        /// </summary>
        public void MapPositionReferences(ShippingDocumentPositionDto positionDto, ShippingDocumentPosition position)
        {
            position.TaxRate = _taxRateRepository.Load(positionDto.TaxRate.Id);
            position.MeasurementUnit = _measurementUnitRepository.Load(positionDto.Unit.Id);
            position.Material = _materialRepository.Load(positionDto.Material.Id);
            position.OrderPosition = positionDto.OrderPosition != null ? _shippingDocumentPositionRepository.Load(positionDto.OrderPosition.Id) : null;
        }

        /// <summary>
        /// Every total is reset to zero before summing, so calling this repeatedly gives the same
        /// result instead of adding onto earlier totals.
        /// </summary>
        public async Task UpdateDocumentSum(ShippingDocument document)
        {
            document.GrossValue = 0;
            document.GrossValueInCurrency = 0;
            document.NetValue = 0;
            document.NetValueInCurrency = 0;
            document.PlannedGrossValue = 0;
            document.PlannedGrossValueInCurrency = 0;
            document.PlannedNetValue = 0;
            document.PlannedNetValueInCurrency = 0;
            document.ShippedUnitsValue = 0;

            // When the document prices by shipped value, each position's unit price is first
            // derived from it. For example, ShippedUnitsValue 150 over Quantity 3 gives 50,
            // written to both NetUnitPrice and NetUnitPriceInCurrency.
            if (document.UpdatePricesWithShippedUnitsValue)
            {
                var positions = await _shippingDocumentPositionRepository.FindPositionsOfDocumentAsync(document);
                foreach (var position in positions)
                {
                    // A null quantity fails this lifted comparison just as zero or a negative
                    // does, so those positions get price 0 and the division never runs with a zero
                    // divisor.
                    if (position.Quantity > 0)
                    {
                        position.NetUnitPrice = position.NetUnitPriceInCurrency = position.ShippedUnitsValue / position.Quantity.Value;
                    }
                    else
                    {
                        position.NetUnitPrice = position.NetUnitPriceInCurrency = 0;
                    }
                }
            }

            // Sums each position into the document. For example, NetUnitPrice 10, Quantity 3 and
            // TaxRate.Value 0.21 add 30 to the net value and 36.3 to the gross value. The planned
            // figures use PlannedQuantity with the same price, and NullToZero makes any missing
            // price or quantity count as zero.
            foreach (var position in await _shippingDocumentPositionRepository.FindPositionsOfDocumentAsync(document))
            {
                document.NetValue += DecimalHelper.NullToZero(position.NetUnitPrice) * DecimalHelper.NullToZero(position.Quantity);
                document.NetValueInCurrency += DecimalHelper.NullToZero(position.NetUnitPriceInCurrency) * DecimalHelper.NullToZero(position.Quantity);
                document.GrossValue += DecimalHelper.NullToZero(position.NetUnitPrice) * DecimalHelper.NullToZero(position.Quantity) * (1 + position.TaxRate.Value);
                document.GrossValueInCurrency += DecimalHelper.NullToZero(position.NetUnitPriceInCurrency) * DecimalHelper.NullToZero(position.Quantity) * (1 + position.TaxRate.Value);
                document.PlannedNetValue += DecimalHelper.NullToZero(position.NetUnitPrice) * DecimalHelper.NullToZero(position.PlannedQuantity);
                document.PlannedNetValueInCurrency += DecimalHelper.NullToZero(position.NetUnitPriceInCurrency) * DecimalHelper.NullToZero(position.PlannedQuantity);
                document.PlannedGrossValue += DecimalHelper.NullToZero(position.NetUnitPrice) * DecimalHelper.NullToZero(position.PlannedQuantity) * (1 + position.TaxRate.Value);
                document.PlannedGrossValueInCurrency += DecimalHelper.NullToZero(position.NetUnitPriceInCurrency) * DecimalHelper.NullToZero(position.PlannedQuantity) * (1 + position.TaxRate.Value);
                // Shipped units value is added as stored, with no tax factor applied.
                document.ShippedUnitsValue += position.ShippedUnitsValue;
            }
        }

        /// <summary>
        /// Picks the net weight of a shipped quantity by priority. A measurement-unit multiplier
        /// wins even for whole units: 4 pieces at 0.5 give 2. Otherwise, a whole unit takes the
        /// unit's recorded Weight. Otherwise, material weight times quantity: 1.2 × 4 gives 4.8.
        /// Otherwise, a share of the unit's weight: 4 of 10 pieces in a unit weighing 25 give 10.
        /// If none of these applies, the result is null.
        /// </summary>
        decimal? GetUnitItemWeight(LogisticUnit logisticUnit, bool wholeUnit, decimal quantity)
        {
            if(logisticUnit.Material.MeasurementUnit.WeightMultiplier != null)
            {
                
                return quantity * logisticUnit.Material.MeasurementUnit.WeightMultiplier.Value;
            }
            if (wholeUnit)
            {
               return logisticUnit.Weight;
            }
                
            if(logisticUnit.Material.Weight != null)
            {
                return logisticUnit.Material.Weight.Value * quantity;
            }
            
            // Lifted comparisons make a null quantity or weight fail this check, so the
            // proportional branch runs only when both are positive and the divisor is never zero.
            if(logisticUnit.Quantity > 0 && logisticUnit.Weight > 0)
            {
                return (quantity / logisticUnit.Quantity.Value) * logisticUnit.Weight.Value;
            }

            return null;

        }
        /// <summary>
        /// Uses one event scope for the whole method. The item-created event is appended only after
        /// the item is saved, and Submit is the last step, so an exception earlier in the method
        /// leaves Submit uncalled.
        /// </summary>
        public async Task AddLogisticUnitToPosition(long userId, LogisticUnit logisticUnit, ShippingDocumentPosition position, decimal quantity, string userComment, bool wholeUnit)
        {
            using (var scope = _eventStore.CreateScope())
            {
                var user = await _userHelper.GetUserAsync(userId);

                ShippingPackage shippingPackage;

                // A dedicated shipping package per unit is created only when three things hold:
                // the user's strategy is one unit per package, the unit sits in a package, and the
                // whole unit is shipped. Every other case reuses the user's open package for the
                // document, which may be null.
                if (((await _userHelper.GetSettingsAsync(userId)).UnitShippingPackageStrategy == UnitShippingPackageStrategy.PutOneUnitIntoPackage) && logisticUnit.Package != null && wholeUnit)
                {
                    long packageId = await _packageHelper.AddShippingPackage(userId, position.ShippingDocument, logisticUnit.Package, logisticUnit.Reference, false);
                    shippingPackage = await _shippingPackageRepository.LoadAsync(packageId);
                }
                else
                {
                    shippingPackage = await _packageHelper.GetOpenPackage(user, position.ShippingDocument);
                }

                // The item keeps the unit's data as it is at shipping time, storing references as
                // text rather than links to the unit. Material, its MeasurementUnit and Place must
                // be non-null. PlacePickingOrder falls back to 0 when the place has no properties,
                // and Volume is null if any material dimension is null.
                var shippingPositionItem = new ShippingPositionItem
                {
                    ShippingDocumentPosition = position,
                    LogisticUnitReference = logisticUnit.Reference,
                    MixUnitReference = logisticUnit.MixUnit?.Reference,
                    MeasurementUnit = logisticUnit.Material.MeasurementUnit,
                    PlaceReference = logisticUnit.Place.Reference,
                    NestedPlace = logisticUnit.NestedPlace,
                    PlacePickingOrder = logisticUnit.Place.Properties?.PickingOrder ?? 0,
                    Quantity = quantity,
                    ShippingPackage = shippingPackage,
                    FeatureReference = logisticUnit.Feature?.Reference,
                    Creator = user,
                    NetUnitPrice = logisticUnit.NetUnitPrice,
                    Owner = logisticUnit.Owner,
                    Length = logisticUnit.Lenght,
                    Width = logisticUnit.Width,
                    Height = logisticUnit.Height,
                    Volume =
                        logisticUnit.Material.Width *
                        logisticUnit.Material.Length *
                        logisticUnit.Material.Height,
                    UserComment = userComment,
                    WeightTara = logisticUnit.WeightTara,
                    WeightNet = GetUnitItemWeight(logisticUnit, wholeUnit, quantity)

                };

                // Lot details are copied only when the unit has a lot; otherwise those item fields
                // keep their defaults.
                if (logisticUnit.Lot != null)
                {
                    shippingPositionItem.LotTime = logisticUnit.Lot.Time;
                    shippingPositionItem.LotExpirationTime = logisticUnit.Lot.ExpirationTime;
                    shippingPositionItem.LotProductionTime = logisticUnit.Lot.ProductionTime;
                    shippingPositionItem.LotNumber = logisticUnit.Lot.Number;
                    shippingPositionItem.LotDescription = logisticUnit.Lot.Description;
                    shippingPositionItem.LotSupplier = logisticUnit.Lot.Supplier;
                }

                // The first item saved into a package is marked as its main item. The query reads
                // every item in that one package, with no date filter and an unbounded page size,
                // and IsMain is set only when none of them is already main.
                if(shippingPackage != null)
                {
                    var items = (await _shippingPositionItemRepository.FindAllAsync(new ShippingPositionItemFilterDto
                    {
                        IssueDateFilter = null,
                        IncludeAllShippingPackages = false,
                        ShippingPackages = new List<long>
                        {
                            shippingPackage.Id
                        },
                        PageSize = int.MaxValue
                    }));

                    if (!items.Any(x => x.IsMain))
                    {
                        shippingPositionItem.IsMain = true;
                    }
                }

                // The event carries the item's Id, which is read after SaveAsync, so the save has
                // to precede AppendEvents.
                await _shippingPositionItemRepository.SaveAsync(shippingPositionItem);
                scope.AppendEvents(
                    Guid.NewGuid(),
                    new ShippingPositionItemCreatedEvent(userId, shippingPositionItem.Id));

                await scope.Submit();
            }
        }

        /// <summary>
        /// Every check that throws WmsException runs before the position or the unit is changed, so
        /// a rejected shipment leaves both untouched. The order of the checks is: removed, blocked,
        /// excess quantity, closed document, expired lot, owner mismatch, then the reservation
        /// rules chosen by the user's settings.
        /// </summary>
        public async Task PerformPositionShipping(long positionId, LogisticUnit logisticUnit, decimal quantity, bool wholeUnit, long userId, string userComment)
        {
            if (logisticUnit.Removed)
            {
                throw new WmsException(ErrorMessages.LogisticUnitWithReference0DoesNotExistOrRemoved, logisticUnit.Reference);
            }

            if (logisticUnit.Blocked || logisticUnit.ShippingBlocked)
            {
                throw new WmsException(ErrorMessages.LogisticUnitIsBlocked, logisticUnit.Reference);
            }

            // Rejects asking for more than the unit currently holds; for example, asking for 12
            // from a unit of 10 fails.
            if (quantity > logisticUnit.Quantity)
            {
                throw new WmsException(ErrorMessages.QuantityCannotBeGraterThanInLogisticUnit0, logisticUnit.Quantity);
            }

            var position = await _shippingDocumentPositionRepository.GetAsync(positionId);
            var document = position.ShippingDocument;
            // Only the Shipped status blocks further shipping; the document is reached through the
            // loaded position.
            if (document.DocumentStatus == DocumentStatus.Shipped)
            {
                throw new WmsException(ErrorMessages.Document0HasBeenAlreadyClosed, document.Number);
            }

            // Expiry is checked only when the document forbids expired material and the lot has an
            // expiration time, comparing against the local clock.
            if (!document.AllowExpiredMaterials && logisticUnit.Lot?.ExpirationTime != null && logisticUnit.Lot.ExpirationTime < DateTime.Now)
            {
                throw new WmsException(ErrorMessages.LogisticUnitExpired0, logisticUnit.Lot.ExpirationTime);
            }

            // The owner must match only when the document names an owner; documents without one
            // accept units of any owner.
            if (document.Owner != null && logisticUnit.Owner != document.Owner)
            {
                throw new WmsException(ErrorMessages.LogisticUnitHasDifferentOwner0, logisticUnit.Owner?.Reference);
            }

            var mobileSetting = await _userHelper.GetSettingsAsync(userId);

            // When reserved stock must not be shipped, warehouse-level reservations are validated
            // first. Then, if this unit has reservations, the quantity it can give is checked.
            if (!mobileSetting.ReservationAllowShippingReservedLogisticUnits)
            {
                await _logisticUnitHelper.ValidateShippingQuantityWithWarehouseReservations(position.Material.Id, quantity, position.OrderPosition?.Id);

                //Urceni nezbytneho poctu rezervovaneho mnozstvi pro pozici
                if (logisticUnit.ReservationQuantity > 0)
                {
                    var res = logisticUnit.Reservations.FirstOrDefault(x => x.ShippingDocumentPosition == position.OrderPosition);

                    // The free quantity is the unit's quantity minus all its reservations, plus
                    // this order position's own reservation. For example, a unit of 10 with
                    // reservations of 6, of which 2 belong to this order position, can give 10 - 6
                    // + 2 = 6: shipping 7 gives required 1 and throws, while shipping 6 passes.
                    // Only the first matching reservation is credited.
                    var required = quantity - ((logisticUnit.Quantity - logisticUnit.Reservations.Sum(x => x.Quantity)) + (res?.Quantity ?? 0));
                    if (required > 0)
                    {
                        throw new WmsException(ErrorMessages.InsufficientUnreservedQuantityInLogisticUnit0, logisticUnit.Reference);
                    }
                }
            }

            // When the setting forbids it, the shipper cannot take an unreserved unit while
            // reserved units for the order position remain unshipped. Reservations are matched to
            // already shipped items by logistic unit reference. For example, with units A and B
            // reserved and A already shipped, shipping an unreserved C throws, but shipping B is
            // allowed.
            if (!mobileSetting.ReservationAllowShippingOtherLogisticUnitsWhileHavingReservation)
            {
                //Kontrola, zda-li nehodlaji skladnik zaskladnit z jini nez rezervovane LU
                var positionItemList = await _shippingPositionItemRepository.FindItemsOfPositionAsync(position);
                var allPositionReservations = _reservationRepository.FindAll(new ReservationFilterDto { IncludeAllPositions = false, Positions = new List<long> { position.OrderPosition?.Id ?? -1 }, WithLogisticUnit = true });
                var notShippedWithReservation = new List<Reservation>();
                foreach (var positionReservation in allPositionReservations)
                {
                    if (!positionItemList.Any(x => x.LogisticUnitReference == positionReservation.LogisticUnit.Reference))
                    {
                        notShippedWithReservation.Add(positionReservation);
                    }
                }

                if (notShippedWithReservation.Any() && logisticUnit.Reservations.All(x => x.ShippingDocumentPosition != position.OrderPosition))
                {
                    throw new WmsException(ErrorMessages.ThereAreReservedLogisticUnitsForPosition);
                }
            }

            // Normalizes a null quantity to 0 first, because adding to null under lifted
            // arithmetic would keep it null; null plus 5 becomes 5.
            position.Quantity = position.Quantity ?? 0;
            position.Quantity += quantity;
            position.ShippedUnitsValue += quantity * logisticUnit.NetUnitPrice ?? 0;

            // The shipped item is written in its own event scope before the unit changes, so its
            // net weight is taken from the unit's stock and weight before they are reduced.
            await AddLogisticUnitToPosition(userId, logisticUnit, position, quantity, userComment, wholeUnit);

            // Stock leaves the unit after the item is recorded, and the unit's weight is
            // recomputed from the reduced quantity.
            logisticUnit.Quantity -= quantity;

            await _logisticUnitRepository.UpdateAsync(logisticUnit);
            await _logisticUnitHelper.SetLogisticUnitWeight(logisticUnit);
        }
    }
}
