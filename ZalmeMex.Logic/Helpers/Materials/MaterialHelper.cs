/*
 * Fills material entities and material DTOs with related data. MapReferences turns the reference
 * ids carried by a MaterialDto into loaded entities on a Material. FetchAdditionalItems adds stock
 * figures to a list of DTOs: warehouse quantity, reservations, incoming orders and pending
 * shipments, each only when its filter flag is set. Both methods work only through the
 * repositories passed to the constructor and kept in read-only fields.
 */
using FizzWare.NBuilder;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.ServiceInterfaces.Reservations;

namespace ZalmeMex.Logic.Helpers.Materials
{
    public class MaterialHelper : IHelper
    {
        /// <summary>
        /// Takes every repository the two methods need and stores each as given, with no null
        /// checks, so a missing one fails only when the method that uses it runs.
        /// </summary>
        public MaterialHelper(LogisticUnitRepository logisticUnitRepository, ReservationRepository reservationRepository,
            InOrderRepository inOrderRepository, TaxRateRepository taxRateRepository,
            MeasurementUnitRepository measurementUnitRepository, MaterialGroupRepository materialGroupRepository,
            MaterialFeatureRepository materialFeatureRepository, SupplierRepository supplierRepository,
            ExternalWarehouseRepository externalWarehouseRepository, PlaceRepository placeRepository,
            DocumentNumberRepository documentNumberRepository, ShippingDocumentPositionRepository shippingPositionDocumentRepository)
        {
            _logisticUnitRepository = logisticUnitRepository;
            _reservationRepository = reservationRepository;
            _inOrderRepository = inOrderRepository;
            _taxRateRepository = taxRateRepository;
            _measurementUnitRepository = measurementUnitRepository;
            _materialGroupRepository = materialGroupRepository;
            _materialFeatureRepository = materialFeatureRepository;
            _supplierRepository = supplierRepository;
            _externalWarehouseRepository = externalWarehouseRepository;
            _placeRepository = placeRepository;
            _documentNumberRepository = documentNumberRepository;
            _shippingPositionDocumentRepository = shippingPositionDocumentRepository;
        }

        //mapovani view->dm

        public async Task MapReferences(MaterialDto materialDto, Material material)
        {
            // TaxRate and Unit are read without a null check, so the DTO must carry both; every
            // other reference below is optional.
            material.TaxRate = await _taxRateRepository.LoadAsync(materialDto.TaxRate.Id);
            material.MeasurementUnit = await _measurementUnitRepository.LoadAsync(materialDto.Unit.Id);
            // For each optional reference, a null on the DTO sets the entity's reference to null
            // rather than keeping the old value.
            material.MaterialGroup =
                materialDto.MaterialGroup != null
                    ? await _materialGroupRepository.LoadAsync(materialDto.MaterialGroup.Id)
                    : null;
            material.Feature =
                materialDto.Feature != null ? await _materialFeatureRepository.LoadAsync(materialDto.Feature.Id) : null;
            // Supplier and Owner are both loaded from the supplier repository, so an owner id must
            // name a supplier record.
            material.Supplier =
                materialDto.Supplier != null ? await _supplierRepository.LoadAsync(materialDto.Supplier.Id) : null;
            material.Owner = materialDto.Owner != null ? await _supplierRepository.LoadAsync(materialDto.Owner.Id) : null;
            material.ExternalWarehouse = materialDto.ExternalWarehouse != null
                ? await _externalWarehouseRepository.LoadAsync(materialDto.ExternalWarehouse.Id)
                : null;
            material.SuggestedPlace = materialDto.SuggestedPlace != null
                ? await _placeRepository.LoadAsync(materialDto.SuggestedPlace.Id)
                : null;
            material.DocumentNumber = materialDto.DocumentNumber != null
                ? await _documentNumberRepository.LoadAsync(materialDto.DocumentNumber.Id)
                : null;
        }

        /// <summary>
        /// Works in packs of 2000 DTOs, so each repository query carries at most 2000 material ids.
        /// The figures are written straight onto the DTO objects in the collection, so the caller
        /// sees them without a return value.
        /// </summary>
        public async Task FetchAdditionalItems(ICollection<MaterialDto> materials, MaterialFilterDto filter)
        {
            var step = 2000;
            // Example: 4500 materials give i = 0, 2000 and 4000, so packs of 2000, 2000 and 500;
            // an empty collection skips the loop and changes nothing.
            for (int i = 0; i < materials.Count; i += step)
            {
                // Skip/Take is deferred, so materialPack is enumerated again over the collection
                // each time it is used below; the collection must not change while this runs.
                var materialPack = materials.Skip(i).Take(step);
                if (filter.FetchQuantity)
                {
                    // PageSize int.MaxValue asks for every matching logistic unit in one page, so
                    // no unit is cut off from the sums.
                    var logisticUnits = await _logisticUnitRepository.FindAllAsync(new LogisticUnitFilterDto
                    {
                        IncludeAllMaterials = false, Materials = materialPack.Select(x => x.Id).ToList(), IncludeAllWarehouses = filter.FetchQuantityAllWarehouses, Warehouses = filter.FetchQuantityWarehouses, PageSize = int.MaxValue
                    });
                    foreach (var materialDto in materialPack)
                    {
                        // Sums the quantities of this material's logistic units; a material with
                        // no units gets 0, because Sum over an empty sequence is 0.
                        materialDto.QuantityInWarehouse = logisticUnits.Where(x => x.Material.Id == materialDto.Id)
                            .Sum(x => x.Quantity);
                    }
                }

                if (filter.FetchReservations)
                {
                    var reservations = await _reservationRepository.FindAllAsync(new ReservationFilterDto()
                    {
                    IncludeAllMaterials = false,Materials = materialPack.Select(x => x.Id).ToList()});
                    foreach (var materialDto in materialPack)
                    {
                        // Reservations are tied to a material through their shipping document
                        // position, so the match goes through that position's material.
                        materialDto.Reservation = reservations.Where(x => x.ShippingDocumentPosition.Material.Id == materialDto.Id).Sum(x=>x.Quantity);
                    }
                }

                if (filter.FetchInOrders)
                {
                    // Unlike the other lookups, this one is synchronous and takes an array of ids.
                    var inOrders = _inOrderRepository.FindForMaterials(materialPack.Select(x => x.Id).ToArray());
                    foreach (var materialDto in materialPack)
                    {
                        materialDto.InOrder = inOrders.Where(x => x.Material.Id == materialDto.Id).Sum(x => x.Quantity);
                    }
                }

                if (filter.FetchShippingPending)
                {
                    // Only positions on Opened or Started documents of type Shipping or Return
                    // count as pending.
                    var shippingDocumentPositions = await _shippingPositionDocumentRepository.FindAllAsync(new ShippingDocumentPositionFilterDto
                    {
                        FetchMaterial = true, IncludeAllMaterials = false, Materials = materialPack.Select(x => x.Id).ToList(), IncludeAllStatuses = false, Statuses = new System.Collections.Generic.List<Common.Enums.Document.DocumentStatus>
                    {
                        Common.Enums.Document.DocumentStatus.Opened, Common.Enums.Document.DocumentStatus.Started
                    },
                        IncludeAllTypes = false, Types = new System.Collections.Generic.List<Common.Enums.Shipping.ShippingDocumentType>
                    {
                        Common.Enums.Shipping.ShippingDocumentType.Return, Common.Enums.Shipping.ShippingDocumentType.Shipping
                    }});
                    foreach (var materialDto in materialPack)
                    {
                        materialDto.ShippingPending = shippingDocumentPositions.Where(x => x.Material.Id == materialDto.Id).Sum(
                            x =>
                            {
                                // Null planned or done quantities count as 0, and overshoots are
                                // clamped: planned 10 with 4 done gives 6, while planned 3 with 5
                                // done gives 0 instead of -2.
                                var pendingQuantity = x.PlannedQuantity.GetValueOrDefault() - x.Quantity.GetValueOrDefault();
                                return pendingQuantity > 0 ? pendingQuantity : 0;
                            });
                        // Uses QuantityInWarehouse as filled above when FetchQuantity is set;
                        // without that flag, the DTO's existing value is used.
                        materialDto.QuantityMinusShippingPending = materialDto.QuantityInWarehouse - materialDto.ShippingPending;
                    }
                }
            }
        }

        /// <summary>
        /// Set once by the constructor; each field serves one of the lookups above.
        /// </summary>
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly ReservationRepository _reservationRepository;
        private readonly InOrderRepository _inOrderRepository;
        private readonly TaxRateRepository _taxRateRepository;
        private readonly MeasurementUnitRepository _measurementUnitRepository;
        private readonly MaterialGroupRepository _materialGroupRepository;
        private readonly MaterialFeatureRepository _materialFeatureRepository;
        private readonly SupplierRepository _supplierRepository;
        private readonly ExternalWarehouseRepository _externalWarehouseRepository;
        private readonly PlaceRepository _placeRepository;
        private readonly DocumentNumberRepository _documentNumberRepository;
        private readonly ShippingDocumentPositionRepository _shippingPositionDocumentRepository;
    }
}
