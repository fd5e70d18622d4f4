/*
 * Manages logistic units, each a quantity of one material on a place with its lot, weight and
 * price. GetShippingAdvisedUnits selects units for shipping. It builds a repository filter from
 * the request, ranks units reserved for the given shipping position first, applies one sort
 * strategy, then drops expired units and repeated references. MoveMaterial first folds all units
 * of the material on the source and destination places into one unit each. It then carries
 * quantity, a weight share and a blended price across, and deletes the source once it is empty.
 * Splits and joins create or delete units and recompute weight through SetLogisticUnitWeight,
 * which reads the unit's Material and its MeasurementUnit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.LogisticUnits;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.Reservations;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Helpers.LogisticUnits
{
    /// <summary>
    /// Holds repositories and a unit-of-work factory. Several public methods open their own unit of
    /// work and call Complete only after every step has succeeded.
    /// </summary>
    public class LogisticUnitHelper : IHelper
    {
        private readonly LogisticUnitRepository _logisticUnitRepository;
        /// <summary>
        /// Creates the unit-of-work scopes; query-based steps read worker.Session directly instead
        /// of going through a repository.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly PlaceRepository _placeRepository;
        private readonly MixUnitRepository _mixUnitRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly SequenceHelper _sequenceHelper;
        private readonly LotRepository _lotRepository;
        private readonly ReservationRepository _reservationRepository;

        public LogisticUnitHelper(
            LogisticUnitRepository logisticUnitRepository, UnitOfWorkFactory factory, PlaceRepository placeRepository,
            MixUnitRepository mixUnitRepository, MaterialRepository materialRepository, SequenceHelper sequenceHelper,
            LotRepository lotRepository, ReservationRepository reservationRepository)
        {
            _logisticUnitRepository = logisticUnitRepository;
            _factory = factory;
            _placeRepository = placeRepository;
            _mixUnitRepository = mixUnitRepository;
            _materialRepository = materialRepository;
            _sequenceHelper = sequenceHelper;
            _lotRepository = lotRepository;
            _reservationRepository = reservationRepository;
        }

        /// <summary>
        /// Throws when the requested quantity exceeds the material's stock minus its reservations.
        /// For example, stock 100 with 30 reserved leaves 70, so 80 throws and 70 passes.
        /// </summary>
        public async Task ValidateShippingQuantityWithWarehouseReservations(long materialId, decimal shippingQuantity, long? shippingOrderPositionId)
        {
            var material = await _materialRepository.GetAsync(materialId);
            var materialQantity = _logisticUnitRepository.SumByMaterial(material);
            // A given shipping position is passed as a one-element list; without one the argument
            // is null.
            var materialReservation = _reservationRepository.SumByMaterial(materialId, shippingOrderPositionId != null ? new List<long> { shippingOrderPositionId.Value } : null);

            // The error reports the material reference, total stock and reserved sum so the user
            // sees both figures.
            if (shippingQuantity > (materialQantity - materialReservation))
                throw new WmsException(ErrorMessages.InsufficientStockForMaterial0InWarehouse1Reservation2, material.Reference, materialQantity, materialReservation);
        }

        /// <summary>
        /// Returns candidate units for shipping in pick order. The steps are: filter in the
        /// repository, count reservations for the requested position, optionally drop fully
        /// reserved units, sort by the requested strategy, and finally remove expired units and
        /// duplicate references.
        /// </summary>
        public async Task<ICollection<LogisticUnit>> GetShippingAdvisedUnits(LogisticUnitAdviserParamsDto parameters)
        {
            // Blocked and shipping-blocked units are excluded up front. PageSize int.MaxValue asks
            // for every match in one page. The fetch flags load the lot and place data that the
            // later sorting and expiry checks read.
            var logisticUnitFilter = new LogisticUnitFilterDto()
            {
                FetchLot = true,
                FetchOwner = true,
                FetchPlace = true,
                FetchSector = true,
                FetchWarehouse = true,
                FetchFeature = true,
                Blocked = false,
                ShippingBlocked = false,
                PageSize = int.MaxValue
            };

            // Material and ShippingPosition restrict to the single material. TransportableUnit
            // widens the search to the material's whole group when it has one.
            switch (parameters.UnitSearchScope)
            {
                case UnitSearchScope.Material:
                    logisticUnitFilter.IncludeAllMaterials = false;
                    logisticUnitFilter.Materials = new List<long> { parameters.MaterialId };
                    break;
                case UnitSearchScope.TransportableUnit:
                    // Falls back to the single material when the material has no group.
                    var material = await _materialRepository.FindByIdAsync(parameters.MaterialId);
                    if (material.MaterialGroup != null)
                    {
                        logisticUnitFilter.IncludeAllMaterialGroups = false;
                        logisticUnitFilter.MaterialGroups = new List<long> { material.MaterialGroup.Id };
                    }
                    else
                    {
                        logisticUnitFilter.IncludeAllMaterials = false;
                        logisticUnitFilter.Materials = new List<long> { parameters.MaterialId };
                    }

                    break;
                case UnitSearchScope.ShippingPosition:
                    logisticUnitFilter.IncludeAllMaterials = false;
                    logisticUnitFilter.Materials = new List<long> { parameters.MaterialId };
                    break;
                default:
                    // Any scope value without a case here is rejected rather than searched
                    // unfiltered.
                    throw new ArgumentOutOfRangeException();
            }

            // A null list leaves that filter dimension at its default, whereas a non-null list,
            // even an empty one, switches its include-all flag off.
            if (parameters.Owners != null)
            {
                logisticUnitFilter.IncludeAllOwners = false;
                logisticUnitFilter.Owners = parameters.Owners.ToList();
            }

            if (parameters.Warehouses != null)
            {
                logisticUnitFilter.IncludeAllWarehouses = false;
                logisticUnitFilter.Warehouses = parameters.Warehouses.ToList();
            }

            // Restricted warehouses are only passed on when the list has entries; null and empty
            // are treated alike.
            if (parameters.RestrictedWarehouses?.Count > 0)
            {
                logisticUnitFilter.RestrictedWarehouses = parameters.RestrictedWarehouses.ToList();
            }

            if (parameters.Features != null)
            {
                logisticUnitFilter.IncludeAllFeatures = false;
                logisticUnitFilter.Features = parameters.Features.ToList();
            }

            // Sorting by Id gives a stable base order before any priority or strategy ordering is
            // applied.
            var logisticUnits = (await _logisticUnitRepository.FindAllAsync(logisticUnitFilter)).AsQueryable().OrderBy(x => x.Id);

            // Each reservation on a unit that belongs to the requested position adds one to
            // ReservationPriority. For example, two matching reservations give priority 2, which
            // sorts that unit ahead of unreserved ones.
            if (parameters.ShippingPositionOrderId != null)
            {
                foreach (var logisticUnit in logisticUnits)
                {
                    foreach (var reservation in logisticUnit.Reservations)
                    {
                        if (reservation.ShippingDocumentPosition.Id == parameters.ShippingPositionOrderId)
                            logisticUnit.ReservationPriority++;
                    }
                }
            }

            // Units reserved for this position always stay. Every other unit stays only while its
            // free quantity is positive.
            if (parameters.SubtractReservations)
            {
                var logisticUnitsWithoutReservations = new List<LogisticUnit>();

                foreach (var logisticUnit in logisticUnits)
                {
                    if (logisticUnit.ReservationPriority > 0)
                    {
                        logisticUnitsWithoutReservations.Add(logisticUnit);
                    }
                    else
                    {
                        // For example, quantity 10 with 10 reserved gives 0 and the unit is
                        // dropped. A null Quantity makes the difference null, so the comparison
                        // fails and the unit is dropped as well.
                        var stockQuantity = logisticUnit.Quantity - logisticUnit.ReservationQuantity;
                        
                        if ((stockQuantity > 0))
                        {
                            logisticUnitsWithoutReservations.Add(logisticUnit);
                        }
                    }
                }

                logisticUnits = logisticUnitsWithoutReservations.AsQueryable().OrderByDescending(x => x.ReservationPriority);
            }

            // Every branch sorts by OrderByPriority first, so reservation priority and priority
            // places outrank the strategy key. Null keys map to MaxValue and sort last.
            switch (parameters.ShippingOrder)
            {
                case ShippingOrder.FIFOReceivingDate:
                    logisticUnits = OrderByPriority(logisticUnits).ThenBy(x => x.Lot.Time);
                    break;
                case ShippingOrder.LIFOReceivingDate:
                    logisticUnits = OrderByPriority(logisticUnits).ThenByDescending(x => x.Lot.Time);
                    break;
                case ShippingOrder.FIFOExpirationDate:
                    // A lot with no expiration time is treated as expiring last.
                    logisticUnits = OrderByPriority(logisticUnits).ThenBy(x => x.Lot.ExpirationTime ?? DateTime.MaxValue);
                    break;
                case ShippingOrder.CombineUnits:
                    // Smallest quantity first; units with no quantity come last.
                    logisticUnits = OrderByPriority(logisticUnits).ThenBy(x => x.Quantity ?? decimal.MaxValue);
                    break;
                case ShippingOrder.ClosestRange:
                    // Shortest Lenght first; units with no length come last.
                    logisticUnits = OrderByPriority(logisticUnits).ThenBy(x => x.Lenght ?? decimal.MaxValue);
                    break;
                case ShippingOrder.ClosestArea:
                    // Compares the unit's larger and smaller side against the requested location's
                    // sides regardless of orientation. Units that fit get their area as the key
                    // and units that do not fit get MaxValue, so they stay in the list but sort
                    // last. For example, a 120x80 unit against a 100x60 location scores 9600,
                    // while a 50x150 unit scores MaxValue because 50 is less than 60.
                    var lstLogisticUnitsClosestArea = new List<LogisticUnit>();
                    foreach (var logisticUnit in logisticUnits)
                    {
                        var maxUnit = Math.Max(logisticUnit.Lenght ?? 0, logisticUnit.Width ?? 0);
                        var minUnit = Math.Min(logisticUnit.Lenght ?? 0, logisticUnit.Width ?? 0);

                        var maxLocation = Math.Max(parameters.Length ?? 0, parameters.Width ?? 0);
                        var minLocation = Math.Min(parameters.Length ?? 0, parameters.Width ?? 0);

                        logisticUnit.AreaVolume = maxUnit * minUnit;
                        // A missing dimension on either the unit or the location makes the area
                        // meaningless, so such units sink to the end.
                        if (maxUnit == 0 || minUnit == 0 || maxLocation == 0 || minLocation == 0)
                        {
                            logisticUnit.AreaVolume = decimal.MaxValue;
                        }

                        // A unit must cover the location on both sides to get a real score.
                        if (minUnit < minLocation || maxUnit < maxLocation)
                        {
                            logisticUnit.AreaVolume = decimal.MaxValue;
                        }

                        lstLogisticUnitsClosestArea.Add(logisticUnit);
                    }

                    logisticUnits = OrderByPriority(lstLogisticUnitsClosestArea.AsQueryable()).ThenBy(x => x.AreaVolume);
                    break;
                case ShippingOrder.ClosestVolume:
                    // Unlike ClosestArea, this strategy removes units that do not qualify instead
                    // of pushing them last. A unit with any zero dimension is excluded, every unit
                    // is excluded when any requested dimension is zero, and a unit is excluded
                    // unless each of its sorted sides is at least the matching requested side.
                    var lstLogisticUnitsClosestVolume = new List<LogisticUnit>();
                    foreach (var logisticUnit in logisticUnits)
                    {
                        var unitList = new List<decimal>
                        {
                            logisticUnit.Lenght ?? 0,
                            logisticUnit.Width ?? 0,
                            logisticUnit.Height ?? 0
                        }.ToList();

                        var unitListOrdered = unitList.OrderByDescending(x => x).ToList();

                        var locationList = new List<decimal>
                        {
                            parameters.Length ?? 0,
                            parameters.Width ?? 0,
                            parameters.Height ?? 0
                        }.ToList();

                        var locationListOrdered = locationList.OrderByDescending(x => x).ToList();

                        // Sides are sorted largest first on both lists, so orientation does not
                        // matter. For example, unit 80x120x100 becomes 120,100,80 and location
                        // 110x50x90 becomes 110,90,50. Every side fits and the key is 960000.
                        logisticUnit.AreaVolume = unitListOrdered[0] * unitListOrdered[1] * unitListOrdered[2];

                        if (unitListOrdered.Any(x => x == 0) == false)
                        {
                            if (locationListOrdered.Any(x => x == 0) == false)
                            {
                                if (unitListOrdered[0] >= locationListOrdered[0] && unitListOrdered[1] >= locationListOrdered[1] && unitListOrdered[2] >= locationListOrdered[2])
                                {
                                    lstLogisticUnitsClosestVolume.Add(logisticUnit);
                                }
                            }
                        }
                            
                    }
                    
                    logisticUnits = OrderByPriority(lstLogisticUnitsClosestVolume.AsQueryable()).ThenBy(x => x.AreaVolume);
                    break;
                default:
                    // Any other strategy keeps the priority ordering and falls back to Id.
                    logisticUnits = OrderByPriority(logisticUnits).ThenBy(x => x.Id);
                    break;
            }

            // Walks the sorted units in pick order. Expired units are skipped unless AllowExpired
            // is set, and only the first unit seen for each Reference is kept.
            var logisticUnitsList = new List<LogisticUnit>();
            foreach (var logisticUnit in logisticUnits)
            {
                if (IsUnitExpired(logisticUnit, parameters.AllowExpired) == false)
                {
                    if (!logisticUnitsList.Any(x => x.Reference == logisticUnit.Reference))
                    {
                        logisticUnitsList.Add(logisticUnit);
                    }
                }
            }

            return logisticUnitsList;

            // Sorts by reservation priority descending, then adds one tie-breaker per priority
            // place in list order. Because it captures parameters, it lives inside this method.
            IOrderedQueryable<LogisticUnit> OrderByPriority(IQueryable<LogisticUnit> units)
            {
                var orderedUnits = units.OrderByDescending(x => x.ReservationPriority);
                if (parameters.PriorityPlaces != null)
                {
                    foreach (var placeId in parameters.PriorityPlaces)
                    {
                        // A true comparison sorts before false when descending. With
                        // PriorityPlaces 5 then 9, units on place 5 come before those on 9, which
                        // come before all others, within equal reservation priority.
                        orderedUnits = orderedUnits.ThenByDescending(x => x.Place.Id == placeId);
                    }
                }

                return orderedUnits;
            }
        }

        /// <summary>
        /// Returns false for every unit when expired units are allowed.
        /// </summary>
        private bool IsUnitExpired(LogisticUnit logisticUnit, bool allowExpired)
        {
            if (allowExpired)
            {
                return false;
            }

            // A null expiration time never expires. The comparison uses local DateTime.Now, and
            // the unit's Lot must be present.
            if (logisticUnit.Lot.ExpirationTime != null && logisticUnit.Lot.ExpirationTime < DateTime.Now)
            {
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// Resolves the unit, place and optional mix unit by reference, then hands off to the
        /// entity overload. A blocked unit is rejected before the place is looked up.
        /// </summary>
        public async Task MoveLogisticUnit(string reference, string mixUnitReference, string placeReference, int nestedPlace = 0, bool validatePlaceSameWarehouse = false)
        {
            var logisticUnit = await _logisticUnitRepository.FindByReferenceOrFailAsync(reference);
            if (logisticUnit.Blocked)
            {
                throw new WmsException(ErrorMessages.LogisticUnitIsBlocked);
            }

            var place = await _placeRepository.FindByReferenceOrFailAsync(placeReference);
            MixUnit mixUnit = null;

            if (!string.IsNullOrEmpty(mixUnitReference))
            {
                mixUnit = await _mixUnitRepository.FindByReferenceOrFailAsync(mixUnitReference);
                // A given mix unit must already sit on the destination place; here a mix unit
                // without a place is also rejected.
                if (mixUnit.Place != place)
                {
                    throw new WmsException(ErrorMessages.MixUnitPlaceAndDestinationPlaceDifferent);
                }
            }

            await MoveLogisticUnit(logisticUnit, mixUnit, place, nestedPlace, validatePlaceSameWarehouse);
        }

        /// <summary>
        /// Same as the reference overload but by id. A null or zero mixUnitId means no mix unit.
        /// </summary>
        public async Task MoveLogisticUnit(long id, long? mixUnitId, long placeId, int nestedPlace, bool validatePlaceSameWarehouse)
        {
            var logisticUnit = await _logisticUnitRepository.FindByIdAsync(id);
            if (logisticUnit.Blocked)
            {
                throw new WmsException(ErrorMessages.LogisticUnitIsBlocked);
            }

            var place = await _placeRepository.FindByIdAsync(placeId);
            MixUnit mixUnit = null;

            if (mixUnitId.GetValueOrDefault() != 0)
            {
                mixUnit = await _mixUnitRepository.FindByIdAsync(mixUnitId.Value);
                if (mixUnit.Place != place)
                {
                    throw new WmsException(ErrorMessages.MixUnitPlaceAndDestinationPlaceDifferent);
                }
            }

            await MoveLogisticUnit(logisticUnit, mixUnit, place, nestedPlace, validatePlaceSameWarehouse);
        }

        /// <summary>
        /// Performs the move itself without opening a unit of work of its own. The warehouse check
        /// compares the current place's sector warehouse with the target's and runs only when
        /// requested.
        /// </summary>
        public async Task MoveLogisticUnit(LogisticUnit logisticUnit, MixUnit mixUnit, Place place, int nestedPlace, bool validatePlaceSameWarehouse)
        {
            if (validatePlaceSameWarehouse && logisticUnit.Place.Sector.Warehouse != place.Sector.Warehouse)
            {
                throw new WmsException(ErrorMessages.LogisticUnitMovementIsPossibleOnlyWithinOneWarehouse);
            }

            // A null mix unit clears any previous mix-unit assignment, so moving a unit always
            // takes it out of its old mix unit unless a new one is given.
            if (mixUnit != null)
            {
                logisticUnit.MixUnit = mixUnit;
            }
            else
            {
                logisticUnit.MixUnit = null;
            }

            logisticUnit.Place = place;
            logisticUnit.NestedPlace = nestedPlace;

            // Place, NestedPlace and MixUnit are persisted in one update.
            await _logisticUnitRepository.UpdateAsync(logisticUnit);
        }

        /// <summary>
        /// Moves a quantity of a material between places by adjusting merged units rather than
        /// moving whole units. Both places are first reduced to at most one unit of the material
        /// each.
        /// </summary>
        private async Task MoveMaterial(Material material, Place sourcePlace, Place destPlace, decimal quantity, MixUnit mixUnit)
        {
            using (var worker = _factory.Create())
            {
                if (quantity < 0)
                {
                    throw new WmsException(ErrorMessages.QuantityCannotBeNegative);
                }

                // Units flagged Removed are ignored on both the source and the destination side.
                var sourceLogisticUnits = worker.Session.Query<LogisticUnit>()
                    .Where(x => x.Material == material && x.Place == sourcePlace && !x.Removed);
                // Merging first means the availability check below sees the place's total
                // quantity, not one unit's.
                var sourceLogisticUnit = await CombineLogisticUnitsOnPlace(sourceLogisticUnits);
                if (sourceLogisticUnit == null)
                {
                    throw new WmsException(string.Format(ErrorMessages.ThereIsNoUnitsWithMaterial0OnPlace1, material.Reference, sourcePlace.Reference));
                }

                // For example, 10 on the source place allows moving up to 10; 11 throws.
                if (sourceLogisticUnit.Quantity < quantity)
                {
                    throw new WmsException(ErrorMessages.MovingQuantityCannotBeGraterThenAvailableOnPlace);
                }

                var destinationLogisticUnits = worker.Session.Query<LogisticUnit>()
                    .Where(x => x.Material == material && x.Place == destPlace && !x.Removed);
                var destinationLogisticUnit = await CombineLogisticUnitsOnPlace(destinationLogisticUnits);


                // A destination without any unit of this material gets a fresh empty unit, which
                // then receives the quantity.
                if (destinationLogisticUnit == null)
                {
                    destinationLogisticUnit = await CreateEmptyUnit(material, destPlace);
                }

                // Moves weight in proportion to quantity. For example, a source weighing 50 with
                // quantity 10 moving 4 shifts 20 to the destination and leaves 30. A null
                // destination weight starts from 0.
                if (sourceLogisticUnit.Weight > 0)
                {
                    destinationLogisticUnit.Weight = destinationLogisticUnit.Weight ?? 0;
                    decimal weight = sourceLogisticUnit.Weight.Value / sourceLogisticUnit.Quantity.GetValueOrDefault() * quantity;
                    destinationLogisticUnit.Weight = destinationLogisticUnit.Weight + weight;
                    sourceLogisticUnit.Weight = sourceLogisticUnit.Weight - weight;
                }

                // Blends the destination price as a quantity-weighted average. For example,
                // destination price 5 with quantity 10 plus 5 moved at price 8 gives (50+40)/15 =
                // 6.
                if (sourceLogisticUnit.NetUnitPrice > 0)
                {
                    destinationLogisticUnit.NetUnitPrice = destinationLogisticUnit.NetUnitPrice ?? 0;
                    // The ?? applies to the whole product, so a null destination quantity
                    // contributes 0 value instead of making the sum null.
                    var u1 = (destinationLogisticUnit.NetUnitPrice.Value * destinationLogisticUnit.Quantity ?? 0) + (sourceLogisticUnit.NetUnitPrice.Value * quantity);
                    destinationLogisticUnit.NetUnitPrice =  u1 / (destinationLogisticUnit.Quantity.GetValueOrDefault() + quantity);
                }

                destinationLogisticUnit.Quantity = destinationLogisticUnit.Quantity + quantity;

                // The destination takes the given mix unit; null clears it.
                destinationLogisticUnit.MixUnit = mixUnit;

                await _logisticUnitRepository.UpdateAsync(destinationLogisticUnit);

                sourceLogisticUnit.Quantity = sourceLogisticUnit.Quantity - quantity;

                // A source emptied to exactly zero is deleted instead of being kept with zero
                // quantity.
                if (sourceLogisticUnit.Quantity == 0)
                {
                    await _logisticUnitRepository.DeleteAsync(sourceLogisticUnit);
                }
                else
                {
                    await _logisticUnitRepository.UpdateAsync(sourceLogisticUnit);
                }

                worker.Complete();
            }
        }

        /// <summary>
        /// Resolves material, places and optional mix unit by reference inside a unit of work, then
        /// runs the move. Negative quantities are rejected before any lookup.
        /// </summary>
        public async Task MoveMaterial(string materialReference, string sourcePlaceReference, string destPlaceReference, decimal quantity, string mixUnitReference = null)
        {
            using (var worker = _factory.Create())
            {
                if (quantity < 0)
                {
                    throw new WmsException(ErrorMessages.QuantityCannotBeNegative);
                }
                var material = await _materialRepository.FindByReferenceOrFailAsync(materialReference);
                var sourcePlace = await _placeRepository.FindByReferenceOrFailAsync(sourcePlaceReference);
                var destPlace = await _placeRepository.FindByReferenceOrFailAsync(destPlaceReference);
                MixUnit mixUnit = null;

                if (!string.IsNullOrEmpty(mixUnitReference))
                {
                    mixUnit = await _mixUnitRepository.FindByReferenceOrFailAsync(mixUnitReference);
                    // Unlike MoveLogisticUnit, a mix unit that has no place yet is accepted here.
                    if (mixUnit.Place != null && mixUnit.Place != destPlace)
                    {
                        throw new WmsException(ErrorMessages.MixUnitPlaceAndDestinationPlaceDifferent);
                    }
                }

                await MoveMaterial(material, sourcePlace, destPlace, quantity, mixUnit);
                worker.Complete();
            }
        }

        /// <summary>
        /// Id variant of the move; mixUnitId 0 means no mix unit, and the mix unit is loaded with
        /// GetAsync.
        /// </summary>
        public async Task MoveMaterial(long materialId, long sourcePlaceId, long destPlaceId, decimal quantity, long mixUnitId)
        {
            using (var worker = _factory.Create())
            {
                if (quantity < 0)
                {
                    throw new WmsException(ErrorMessages.QuantityCannotBeNegative);
                }
                var material = await _materialRepository.FindByIdAsync(materialId);
                var sourcePlace = await _placeRepository.FindByIdAsync(sourcePlaceId);
                var destPlace = await _placeRepository.FindByIdAsync(destPlaceId);
                MixUnit mixUnit = null;

                if (mixUnitId != 0)
                {
                    mixUnit = await _mixUnitRepository.GetAsync(mixUnitId);
                    if (mixUnit.Place != null && mixUnit.Place != destPlace)
                    {
                        throw new WmsException(ErrorMessages.MixUnitPlaceAndDestinationPlaceDifferent);
                    }
                }

                await MoveMaterial(material, sourcePlace, destPlace, quantity, mixUnit);
                worker.Complete();
            }
        }

        /// <summary>
        /// Reduces the given units to a single one and returns it, or returns null when there are
        /// none. A single unit is returned unchanged.
        /// </summary>
        private async Task<LogisticUnit> CombineLogisticUnitsOnPlace(IQueryable<LogisticUnit> logisticUnits)
        {
            if (logisticUnits.Count() == 1)
            {
                return logisticUnits.First();
            }
            else if (logisticUnits.Count() > 1)
            {
                // Total value of all units, price times quantity with nulls as 0, taken before
                // quantities are merged so the blended price can be derived afterwards.
                var grossWeight = logisticUnits.Sum(x => (x.NetUnitPrice ?? 0) * (x.Quantity ?? 0));

                LogisticUnit resultUnit = null;
                // The first unit in query order survives; every later unit adds its weight and
                // quantity to it and is deleted.
                foreach (var additioonalUnit in logisticUnits)
                {
                    if (resultUnit == null)
                    {
                        resultUnit = additioonalUnit;
                        continue;
                    }

                    // Lifted nullable addition: if either weight is null the merged weight becomes
                    // null.
                    resultUnit.Weight += additioonalUnit.Weight;
                    resultUnit.Quantity = resultUnit.Quantity + additioonalUnit.Quantity;

                    await _logisticUnitRepository.DeleteAsync(additioonalUnit);
                }

                // For example, units at price 2 with quantity 10 and at price 4 with quantity 5
                // give 40/15, about 2.67. When the merged quantity is not positive, the first
                // unit's price is left unchanged.
                if (resultUnit.Quantity > 0)
                {
                    resultUnit.NetUnitPrice = grossWeight / resultUnit.Quantity;
                }

                await _logisticUnitRepository.UpdateAsync(resultUnit);
                return resultUnit;
            }

            return null;
        }

        /// <summary>
        /// Runs the merge inside its own unit of work and completes it once the merge has
        /// finished.
        /// </summary>
        public async Task<LogisticUnit> CombineLogisticUnitsOnPlaceWithMaterial(Material material, Place place)
        {
            using (var worker = _factory.Create())
            {
                // Only units not flagged Removed take part in the merge.
                var logisticUnits = worker.Session.Query<LogisticUnit>()
                    .Where(x => x.Material == material && x.Place == place && !x.Removed);

                var result = await CombineLogisticUnitsOnPlace(logisticUnits);
                worker.Complete();
                return result;
            }
        }

        /// <summary>
        /// Creates a unit with zero quantity on a new lot stamped with the current time, so callers
        /// can add quantity to it.
        /// </summary>
        public async Task<LogisticUnit> CreateEmptyUnit(Material material, Place place)
        {
            using (var worker = _factory.Create())
            {
                // The lot is saved first so the new unit can reference it.
                var lot = new Lot() { Time = DateTime.Now };
                await worker.Session.SaveAsync(lot);

                // The reference comes from the logistic-unit sequence; the unit starts unblocked
                // with quantity 0.
                var logisticUnit = new LogisticUnit
                {
                    Blocked = false,
                    CreateDate = DateTime.Now,
                    Lot = lot,
                    Material = material,
                    Place = place,
                    Reference = await _sequenceHelper.GetValueAndUpdate(DocumentType.LogisticUnit, 0),
                    Quantity = 0
                };

                await worker.Session.SaveAsync(logisticUnit);
                worker.Complete();
                return logisticUnit;
            }
        }

        /// <summary>
        /// Resolves the source unit, optional new material and destination place inside a scope
        /// opened with Create(true), then runs the split with the loaded entities after that scope
        /// ends.
        /// </summary>
        public async Task SplitLogisticUnit(string sourceLogisticUnitReference, decimal sourceQuantity,
            string destinationReference, decimal destinationQuantity, string destinationPlace,
            int destinationNestedPlace, string destinationMaterialReference = null)
        {
            Material destinationMaterial = null;
            Place destPlace;
            LogisticUnit sourceLogisticUnit;

            using (_factory.Create(true))
            {
                sourceLogisticUnit = await _logisticUnitRepository.FindByReferenceOrFailAsync(sourceLogisticUnitReference);

                if (!string.IsNullOrEmpty(destinationMaterialReference))
                {
                    destinationMaterial = await _materialRepository.FindByReferenceOrFailAsync(destinationMaterialReference);
                }

                destPlace = await _placeRepository.FindByReferenceOrFailAsync(destinationPlace);
                if (destPlace == null)
                {
                    throw new WmsException(ErrorMessages.PlaceWithReference0DoesNotExist, destinationPlace);
                }
            }

            await SplitLogisticUnit(sourceLogisticUnit, sourceQuantity, destinationReference, destinationQuantity, destPlace, destinationNestedPlace, destinationMaterial);
        }

        /// <summary>
        /// Id variant of the split. A null or zero destinationMaterialId keeps the source material,
        /// and a missing source unit or material throws with the id.
        /// </summary>
        public async Task SplitLogisticUnit(long sourceLogisticUnitId, decimal sourceQuantity,
            string destinationReference, decimal destinationQuantity, string destinationPlaceReference,
            int destinationNestedPlace, long? destinationMaterialId = null)
        {
            Material destinationMaterial = null;
            Place destPlace;
            LogisticUnit sourceLogisticUnit;

            using (_factory.Create(true))
            {
                sourceLogisticUnit = await _logisticUnitRepository.FindByIdAsync(sourceLogisticUnitId);
                if (sourceLogisticUnit == null)
                {
                    throw new WmsException(ErrorMessages.LogisticUnitFeatureWithId0DoesNotExist, sourceLogisticUnitId);
                }

                if (destinationMaterialId.GetValueOrDefault() != 0)
                {
                    destinationMaterial = await _materialRepository.FindByIdAsync(destinationMaterialId.Value);
                    if (destinationMaterial == null)
                    {
                        throw new WmsException(ErrorMessages.MaterialWithReference0DoesNotExist, destinationMaterialId);
                    }
                }

                destPlace = await _placeRepository.FindByReferenceOrFailAsync(destinationPlaceReference);
            }

            await SplitLogisticUnit(sourceLogisticUnit, sourceQuantity, destinationReference, destinationQuantity, destPlace, destinationNestedPlace, destinationMaterial);
        }

        /// <summary>
        /// The source loses sourceQuantity and the new unit gets destinationQuantity; the two are
        /// independent. For example, source 10 with sourceQuantity 4 and destinationQuantity 8
        /// leaves 6 on the source and creates a unit of 8.
        /// </summary>
        private async Task SplitLogisticUnit(LogisticUnit sourceLogisticUnit, decimal sourceQuantity,
            string destinationReference, decimal destinationQuantity, Place place,
            int destinationNestedPlace, Material destinationMaterial)
        {
            using (var worker = _factory.Create())
            {
                if (sourceLogisticUnit.Blocked)
                {
                    throw new WmsException(ErrorMessages.LogisticUnitIsBlocked);
                }

                // Checks run in this order: blocked, sufficient source quantity, both quantities
                // positive, and an unused destination reference. All of them run before anything
                // is written.
                if (sourceLogisticUnit.Quantity < sourceQuantity)
                {
                    throw new WmsException(ErrorMessages.DestinationUnitQuantityCannotBeGraterThanSourceUnitQuantity);
                }

                if (sourceQuantity <= 0)
                {
                    throw new WmsException(ErrorMessages.QuantityMustBePositive);
                }

                if (destinationQuantity <= 0)
                {
                    throw new WmsException(ErrorMessages.QuantityMustBePositive);
                }

                // The destination reference must not belong to any existing unit.
                if (worker.Session.Query<LogisticUnit>().Any(x => x.Reference == destinationReference))
                {
                    throw new WmsException(ErrorMessages.ItemWithReferenceAlreadyExist);
                }

                // The destination gets its own lot record with the same number, times, description
                // and supplier, so later edits to one lot do not touch the other.
                var destLot = new Lot()
                {
                    Number = sourceLogisticUnit.Lot.Number,
                    Time = sourceLogisticUnit.Lot.Time,
                    Description = sourceLogisticUnit.Lot.Description,
                    ExpirationTime = sourceLogisticUnit.Lot.ExpirationTime,
                    ProductionTime = sourceLogisticUnit.Lot.ProductionTime,
                    Supplier = sourceLogisticUnit.Lot.Supplier
                };

                await _lotRepository.SaveAsync(destLot);

                // Price, feature, Lenght, owner and comment are copied from the source; the
                // material is the requested one or else the source's.
                var destinationLogisticUnit = new LogisticUnit
                {
                    CreateDate = DateTime.Now,
                    Reference = destinationReference,
                    Quantity = destinationQuantity,
                    NetUnitPrice = sourceLogisticUnit.NetUnitPrice,
                    Place = place,
                    NestedPlace = destinationNestedPlace,
                    Feature = sourceLogisticUnit.Feature,
                    Lenght = sourceLogisticUnit.Lenght,
                    Lot = destLot,
                    Owner = sourceLogisticUnit.Owner,
                    Material = destinationMaterial ?? sourceLogisticUnit.Material,
                    UserComment = sourceLogisticUnit.UserComment
                };

                await _logisticUnitRepository.SaveAsync(destinationLogisticUnit);
                // Weight is derived from the new quantity rather than copied.
                await SetLogisticUnitWeight(destinationLogisticUnit);

                sourceLogisticUnit.Quantity = sourceLogisticUnit.Quantity - sourceQuantity;

                await _logisticUnitRepository.UpdateAsync(sourceLogisticUnit);

                // The source is recomputed when quantity remains and deleted when it reaches zero
                // or below.
                if (sourceLogisticUnit.Quantity > 0)
                {
                    await SetLogisticUnitWeight(sourceLogisticUnit);
                }
                else
                {
                    await _logisticUnitRepository.DeleteAsync(sourceLogisticUnit);
                }

                worker.Complete();
            }
        }

        /// <summary>
        /// Joins at least two units of one material into a target unit on the given place. The
        /// target is either a new reference, giving a new unit and lot, or one of the listed
        /// references, which then absorbs the others.
        /// </summary>
        public async Task CombineLogisticUnits(string[] logisticUnitReferenceList, string placeReference, int nestedPlace, string logisticUnitReference)
        {
            using (var worker = _factory.Create())
            {
                var targetPlace = await _placeRepository.FindByReferenceOrFailAsync(placeReference);

                LogisticUnit destinationLogisticUnit = null;
                Lot newLot = null;
                // An existing reference outside the list is rejected; this runs before the count
                // check.
                if (worker.Session.Query<LogisticUnit>().Any(x => x.Reference == logisticUnitReference)
                    && !logisticUnitReferenceList.Contains(logisticUnitReference))
                {
                    throw new WmsException(ErrorMessages.DestinationUnitHaveToBeNewOrWithinList);
                }

                // Fewer than two references cannot be joined.
                if (logisticUnitReferenceList.Length < 2)
                {
                    throw new WmsException(ErrorMessages.PleaseProvideAtLeastTwoUnitsForJoining);
                }

                // New-target branch: every listed unit is deleted after being added to a unit
                // built from scratch.
                if (!logisticUnitReferenceList.Contains(logisticUnitReference))
                {
                    newLot = new Lot { Time = DateTime.Now };
                    await worker.Session.SaveAsync(newLot);

                    destinationLogisticUnit = new LogisticUnit
                    {
                        CreateDate = DateTime.Now,
                        Reference = logisticUnitReference,
                        Quantity = 0,
                        Place = targetPlace,
                        NestedPlace = nestedPlace,
                        Lot = newLot
                    };

                    foreach (var reference in logisticUnitReferenceList)
                    {
                        var logisticUnit = await _logisticUnitRepository.FindByReferenceOrFailAsync(reference);

                        if (logisticUnit.Blocked)
                        {
                            throw new WmsException(ErrorMessages.LogisticUnitIsBlocked);
                        }

                        // The first listed unit fixes the material; each later unit must have the
                        // same one.
                        if (destinationLogisticUnit.Material == null)
                        {
                            destinationLogisticUnit.Material = logisticUnit.Material;
                        }

                        if (destinationLogisticUnit.Material != logisticUnit.Material)
                        {
                            throw new WmsException(ErrorMessages.LogisticUnitsMustHaveSameMaterial);
                        }

                        destinationLogisticUnit.Quantity = destinationLogisticUnit.Quantity + logisticUnit.Quantity;
                        // Each unit overwrites the price, so the last listed unit's price is the
                        // one kept, with no averaging.
                        destinationLogisticUnit.NetUnitPrice = logisticUnit.NetUnitPrice;

                        // Lot numbers are joined with spaces, and a number already present is
                        // skipped. Contains is a substring test, so for example 12 is not appended
                        // when the text already holds 123.
                        if (!string.IsNullOrEmpty(logisticUnit.Lot?.Number))
                        {
                            if (string.IsNullOrEmpty(newLot.Number))
                            {
                                newLot.Number = logisticUnit.Lot.Number;
                            }
                            else if (!newLot.Number.Contains(logisticUnit.Lot.Number))
                            {
                                newLot.Number = newLot.Number + " " + logisticUnit.Lot.Number;
                            }
                        }

                        // Feature and Lenght likewise end up as the last listed unit's values.
                        destinationLogisticUnit.Feature = logisticUnit.Feature;
                        destinationLogisticUnit.Lenght = logisticUnit.Lenght;

                        // Sources are deleted inside the loop, before the new unit is saved.
                        await _logisticUnitRepository.DeleteAsync(logisticUnit);
                    }

                    await worker.Session.UpdateAsync(newLot);
                    await _logisticUnitRepository.SaveAsync(destinationLogisticUnit);
                    await SetLogisticUnitWeight(destinationLogisticUnit);
                }
                else
                {
                    // Existing-target branch: the target moves to the new place and keeps its own
                    // lot, which gains the other units' lot numbers.
                    destinationLogisticUnit = worker.Session.Query<LogisticUnit>().First(x => x.Reference == logisticUnitReference);
                    destinationLogisticUnit.Place = targetPlace;
                    destinationLogisticUnit.NestedPlace = nestedPlace;

                    if (destinationLogisticUnit.Blocked)
                    {
                        throw new WmsException(ErrorMessages.LogisticUnitIsBlocked);
                    }

                    // The target's own reference is skipped so it is not added to itself.
                    foreach (var reference in logisticUnitReferenceList.Where(x => x != logisticUnitReference))
                    {
                        // First throws InvalidOperationException when a listed reference does not
                        // exist.
                        var logisticUnit = worker.Session.Query<LogisticUnit>().First(x => x.Reference == reference);

                        if (logisticUnit.Blocked)
                        {
                            throw new WmsException(ErrorMessages.LogisticUnitIsBlocked);
                        }

                        if (destinationLogisticUnit.Material != logisticUnit.Material)
                        {
                            throw new WmsException(ErrorMessages.LogisticUnitsMustHaveSameMaterial);
                        }

                        if (!string.IsNullOrEmpty(logisticUnit.Lot?.Number))
                        {
                            if (string.IsNullOrEmpty(destinationLogisticUnit.Lot.Number))
                            {
                                destinationLogisticUnit.Lot.Number = logisticUnit.Lot.Number;
                            }
                            else if (!destinationLogisticUnit.Lot.Number.Contains(logisticUnit.Lot.Number))
                            {
                                destinationLogisticUnit.Lot.Number = destinationLogisticUnit.Lot.Number + " " + logisticUnit.Lot.Number;
                            }
                        }

                        // Only quantity is added here; price, feature and length stay as the
                        // target's.
                        destinationLogisticUnit.Quantity = destinationLogisticUnit.Quantity + logisticUnit.Quantity;

                        await _logisticUnitRepository.DeleteAsync(logisticUnit);
                    }

                    // The lot is updated explicitly because its number may have changed.
                    await worker.Session.UpdateAsync(destinationLogisticUnit.Lot);
                    await _logisticUnitRepository.UpdateAsync(destinationLogisticUnit);
                    await SetLogisticUnitWeight(destinationLogisticUnit);
                }


                worker.Complete();
            }
        }

        /// <summary>
        /// Looks up the unit by reference, then removes it with the same force rule.
        /// </summary>
        public async Task RemoveLogisticUnit(string logisticUnitReference, bool force)
        {
            var logisticUnit = await _logisticUnitRepository.FindByReferenceOrFailAsync(logisticUnitReference);
            await RemoveLogisticUnit(logisticUnit, force);
        }

        /// <summary>
        /// Without force, a blocked unit or one with reservations is refused. With force, the block
        /// is ignored and every reservation on the unit is deleted before the unit itself.
        /// </summary>
        public async Task RemoveLogisticUnit(LogisticUnit logisticUnit, bool force)
        {
            if (!force && logisticUnit.Blocked)
            {
                throw new WmsException(ErrorMessages.LogisticUnitIsBlocked);
            }

            // Finds reservations only for this unit's id.
            var reservations = await _reservationRepository.FindAllAsync(new ReservationFilterDto { IncludeAllLogisticUnits = false, LogisticUnits = new List<long> { logisticUnit.Id } });

            if (reservations.Count > 0)
            {
                if (force)
                {
                    foreach (var reservation in reservations)
                    {
                        await _reservationRepository.DeleteAsync(reservation);
                    }
                }
                else
                    throw new WmsException(ErrorMessages.CannotRemoveLogisticUnitsWithReservations);
            }

            await _logisticUnitRepository.DeleteAsync(logisticUnit);
        }

        /// <summary>
        /// Recomputes and saves the unit's weight from its quantity inside its own unit of work.
        /// </summary>
        public async Task SetLogisticUnitWeight(LogisticUnit logisticUnit)
        {
            using (var worker = _factory.Create())
            {
                // When the material's measurement unit is named kg, the quantity already is the
                // weight.
                if (logisticUnit.Material.MeasurementUnit.Name == "kg")
                {
                    logisticUnit.Weight = logisticUnit.Quantity;
                }
                else
                {
                    // Otherwise the weight is material weight per piece times quantity, with nulls
                    // as 0. For example, 2.5 per piece times quantity 4 gives 10.
                    logisticUnit.Weight = logisticUnit.Material.Weight.GetValueOrDefault() * logisticUnit.Quantity.GetValueOrDefault();
                }

                await _logisticUnitRepository.UpdateAsync(logisticUnit);
                worker.Complete();
            }
        }
    }
}
