/*
 * Supports delivery documents in five ways: it copies reference lookups from DTOs onto documents
 * and positions, recomputes document totals from stored positions, reconciles or removes the
 * in-order records of an order, lists order materials not yet fully delivered, and records a
 * delivery position item taken from a logistic unit. All collaborators are injected repositories
 * or helpers. Only FindUnhandledMaterials opens its own unit of work through the factory; the
 * other methods open none themselves. UpdateDocumentSum queries positions by document id, so
 * positions must already be stored before it runs.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Helpers.Objects;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Repositories.Audit;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Correction;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Resources;
using ZalmeMex.Common;
using ZalmeMex.DataModel.ContainerManagement;
using System;

namespace ZalmeMex.Logic.Helpers.Deliveries
{
    public class DeliveryDocumentHelper :
        IHelper
    {
        private readonly TaxRateRepository _taxRateRepository;
        private readonly MeasurementUnitRepository _measurementUnitRepository;
        private readonly MaterialRepository _materialRepository;

        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly CorrectionDocumentRepository _correctionDocumentRepository;
        private readonly SupplierRepository _supplierRepository;
        private readonly ProjectRepository _projectRepository;
        private readonly WarehouseRepository _warehouseRepository;
        private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;
        private readonly DeliveryDocumentPositionRepository _deliveryDocumentPositionRepository;
        private readonly EventRecorderOld _eventRecorderOld;
        /// <summary>
        /// Used only by FindUnhandledMaterials, which wraps its whole read in a unit of work
        /// created here.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly InOrderRepository _inOrderRepository;
        private readonly DeliveryPositionItemRepository _deliveryPositionItemRepository;
        private readonly UserHelper _userHelper;
        private readonly CurrencyRepository _currencyRepository;
        private readonly AuditDocumentRepository _auditDocumentRepository;

        public DeliveryDocumentHelper(TaxRateRepository taxRateRepository,
            MeasurementUnitRepository measurementUnitRepository,
            MaterialRepository materialRepository,
            DeliveryDocumentRepository deliveryDocumentRepository,
            CorrectionDocumentRepository correctionDocumentRepository,
            SupplierRepository supplierRepository,
            ProjectRepository projectRepository,
            WarehouseRepository warehouseRepository,
            ProductionDocumentPositionRepository productionDocumentPositionRepository,
            DeliveryDocumentPositionRepository deliveryDocumentPositionRepository,
            EventRecorderOld eventRecorderOld,
            UnitOfWorkFactory factory,
            InOrderRepository inOrderRepository,
            DeliveryPositionItemRepository deliveryPositionItemRepository,   
            UserHelper userHelper,
            CurrencyRepository currencyRepository,
            AuditDocumentRepository auditDocumentRepository)
        {
            _taxRateRepository = taxRateRepository;
            _measurementUnitRepository = measurementUnitRepository;
            _materialRepository = materialRepository;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _correctionDocumentRepository = correctionDocumentRepository;
            _supplierRepository = supplierRepository;
            _projectRepository = projectRepository;
            _warehouseRepository = warehouseRepository;
            _productionDocumentPositionRepository = productionDocumentPositionRepository;
            _deliveryDocumentPositionRepository = deliveryDocumentPositionRepository;
            _eventRecorderOld = eventRecorderOld;
            _factory = factory;
            _inOrderRepository = inOrderRepository;
            _deliveryPositionItemRepository = deliveryPositionItemRepository;
            _userHelper = userHelper;
            _currencyRepository = currencyRepository;
            _auditDocumentRepository = auditDocumentRepository;
        }

        /// <summary>
        /// For each in-order record of the order, it subtracts the quantity of every position, in
        /// every delivery linked to the order, whose material equals the record's material by ==.
        /// Records that reach zero or less are deleted and the rest are updated. Example: an
        /// in-order of 10 with deliveries of 4 and 7 ends at -1 and is deleted. Each call subtracts
        /// all delivered quantities again from the stored value, so repeated calls keep reducing
        /// it.
        /// </summary>
        public async Task UpdateInOrders(DeliveryDocument order)
        {
            IEnumerable<InOrder> inOrders = _inOrderRepository.FindOfDocument(order);

            foreach (InOrder inOrder in inOrders)
            {
                foreach (DeliveryDocument delivery in order.DeliveryDocuments)
                {
                    foreach (DeliveryDocumentPosition positionOfDelivery in delivery.Positions)
                    {
                        if (positionOfDelivery.Material == inOrder.Material)
                        {
                            // A position without a quantity counts as 0 here.
                            inOrder.Quantity -= positionOfDelivery.Quantity.GetValueOrDefault();
                        }
                    }
                }

                if (inOrder.Quantity <= 0m)
                {
                    await _inOrderRepository.DeleteAsync(inOrder);
                }
                else
                {
                    await _inOrderRepository.UpdateAsync(inOrder);
                }
            }
        }

        /// <summary>
        /// Each reference is resolved by the id carried in the DTO. TaxRate, Unit and Material must
        /// all be non-null in the DTO, or reading their Id throws a NullReferenceException.
        /// </summary>
        public async Task MapPositionReferences(DeliveryDocumentPositionDto positionDto, DeliveryDocumentPosition position)
        {
            position.TaxRate = await _taxRateRepository.LoadAsync(positionDto.TaxRate.Id);
            position.MeasurementUnit = await _measurementUnitRepository.LoadAsync(positionDto.Unit.Id);
            position.Material = await _materialRepository.GetAsync(positionDto.Material.Id);
        }

        /// <summary>
        /// Every call stamps the local current time and resets the status to New, whatever the
        /// document held before. Each optional reference is set to null when its DTO field is
        /// absent, so a call also clears references the DTO no longer carries.
        /// </summary>
        public async Task MapDocumentReferences(DeliveryDocumentDto documentDto, DeliveryDocument document)
        {
            document.LastOperationDate = System.DateTime.Now;
            document.DocumentStatus = DocumentStatus.New;

            // The order is looked up by its number, not by id. A null or empty number means the
            // document has no order.
            document.Order = string.IsNullOrEmpty(documentDto.OrderNumber) ? null : await _deliveryDocumentRepository.FindByNumberAsync(documentDto.OrderNumber);
            document.CorrectionDocument = documentDto.CorrectionDocument == null ? null : await _correctionDocumentRepository.FindByNumberAsync(documentDto.CorrectionDocument.Number);
            // A supplier is required for every type except CorrectionDelivery, which always gets
            // null. For the other types a null Supplier in the DTO throws.
            document.Supplier = documentDto.DocumentType != Common.Enums.Delivery.DeliveryDocumentType.CorrectionDelivery ? await _supplierRepository.LoadAsync(documentDto.Supplier.Id) : null;
            // The owner is resolved through the supplier repository, so it must be a supplier id.
            document.Owner = documentDto.Owner == null ? null : await _supplierRepository.LoadAsync(documentDto.Owner.Id);
            document.Project = documentDto.Project == null ? null : await _projectRepository.LoadAsync(documentDto.Project.Id);
            document.AdvisedWarehouse = documentDto.AdvisedWarehouse == null ? null : await _warehouseRepository.LoadAsync(documentDto.AdvisedWarehouse.Id);
            document.Currency = documentDto.Currency == null ? null : await _currencyRepository.LoadAsync(documentDto.Currency.Id);
            document.ProductionDocumentPosition = !documentDto.ProductionDocumentPositionId.HasValue ? null : await _productionDocumentPositionRepository.LoadAsync(documentDto.ProductionDocumentPositionId.Value);
            document.AuditDocument = documentDto.AuditDocument == null ? null : await _auditDocumentRepository.GetAsync(documentDto.AuditDocument.Id);
        }

        /// <summary>
        /// All eight totals are zeroed first, so the result depends only on the positions stored
        /// for this document. It does not build on earlier values. Planned totals use
        /// PlannedQuantity and actual totals use Quantity. Each total is kept both in base prices
        /// and in currency prices.
        /// </summary>
        public async Task UpdateDocumentSum(DeliveryDocument document)
        {
            document.GrossValue = 0m;
            document.NetValue = 0m;

            document.PlannedGrossValue = 0m;
            document.PlannedNetValue = 0m;

            document.NetValueInCurrency = 0m;
            document.GrossValueInCurrency = 0m;

            document.PlannedNetValueInCurrency = 0m;
            document.PlannedGrossValueInCurrency = 0m;

            DeliveryDocumentPositionFilterDto filter = new DeliveryDocumentPositionFilterDto();

            // FetchTaxRate is needed because every gross figure reads position.TaxRate.Value. A
            // position without a tax rate would throw in the loop below.
            filter.FetchAll = false;
            filter.FetchTaxRate = true;
            filter.IssueDateFilter = null;
            filter.IncludeAllDocuments = false;
            filter.Documents = new List<long> {document.Id};
            // int.MaxValue as page size returns all positions in one page, so no position is left
            // out of the sums.
            filter.PageSize = int.MaxValue;
            
            IList<DeliveryDocumentPosition> positions = await _deliveryDocumentPositionRepository.FindAllAsync(filter);

            foreach (DeliveryDocumentPosition position in positions)
            {
                document.PlannedNetValueInCurrency += position.NetUnitPriceInCurrency.NullToZero() * position.PlannedQuantity.NullToZero();
                document.PlannedNetValue += position.NetUnitPrice.NullToZero() * position.PlannedQuantity.NullToZero();

                // Gross is net times (1 + TaxRate.Value), so the rate is treated as a fraction.
                // Example: unit price 10, planned quantity 3 and rate 0.23 give planned net 30 and
                // planned gross 36.9.
                document.PlannedGrossValueInCurrency += position.NetUnitPriceInCurrency.NullToZero() * position.PlannedQuantity.NullToZero() * (1 + position.TaxRate.Value);
                document.PlannedGrossValue += position.NetUnitPrice.NullToZero() * position.PlannedQuantity.NullToZero() * (1 + position.TaxRate.Value);

                document.NetValueInCurrency += position.NetUnitPriceInCurrency.NullToZero() * position.Quantity.NullToZero();
                document.NetValue += position.NetUnitPrice.NullToZero() * position.Quantity.NullToZero();

                document.GrossValueInCurrency += position.NetUnitPriceInCurrency.NullToZero() * position.Quantity.NullToZero() * (1 + position.TaxRate.Value);
                document.GrossValue += position.NetUnitPrice.NullToZero() * position.Quantity.NullToZero() * (1 + position.TaxRate.Value);
            }

            // The recomputed totals are persisted here; callers do not need to save the document
            // afterwards.
            await _deliveryDocumentRepository.UpdateAsync(document);
        }

        /// <summary>
        /// One DTO is built per position of the order, and QuantityInWarehouse temporarily holds
        /// that position's planned quantity. Delivered quantities from each linked delivery are
        /// then subtracted, and only materials with a positive remainder are returned. Example:
        /// planned 5 with deliveries of 2 and 3 leaves 0, so the material is dropped.
        /// </summary>
        public async Task<ICollection<MaterialDto>> FindUnhandledMaterials(long documentId)
        {
            using (_factory.Create())
            {
                List<MaterialDto> materials = new List<MaterialDto>();

                DeliveryDocument deliveryDocument = await _deliveryDocumentRepository.FindByIdOrFailAsync(documentId);

                foreach (DeliveryDocumentPosition position in deliveryDocument.Positions)
                {
                    // Only the measurement unit is fetched for the DTO; the other related data is
                    // skipped.
                    MaterialDto materialDto = MaterialMapper.MapToDto(position.Material,  new MaterialFilterDto(){FetchTaxRate = false, FetchPlace = false, FetchGroup = false, FetchSupplier = false, FetchMeasurementUnit = true, FetchExternalWarehouse = false});
                    materialDto.QuantityInWarehouse = position.PlannedQuantity.GetValueOrDefault();
                    materials.Add(materialDto);
                }

                foreach (DeliveryDocument delivery in deliveryDocument.DeliveryDocuments)
                {
                    DeliveryDocumentPositionFilterDto filter = new DeliveryDocumentPositionFilterDto();

                    filter.FetchAll = false;
                    filter.FetchTaxRate = true;
                    filter.FetchMaterial = true;
                    filter.IssueDateFilter = null;
                    filter.IncludeAllDocuments = false;
                    // Positions are loaded per delivery with the material fetched, because the
                    // match below reads Material.Reference.
                    filter.Documents = new List<long> {delivery.Id};
                    filter.PageSize = int.MaxValue;

                    IList<DeliveryDocumentPosition> positions = await _deliveryDocumentPositionRepository.FindAllAsync(filter);

                    foreach (DeliveryDocumentPosition deliveryDocumentPosition in positions)
                    {
                        // Matching is by material reference. If the order lists the same material
                        // in two positions, each of those DTOs is reduced by the full delivered
                        // quantity.
                        foreach (MaterialDto materialDto in materials.Where(m => m.Reference == deliveryDocumentPosition.Material.Reference))
                        {
                            materialDto.QuantityInWarehouse -= deliveryDocumentPosition.Quantity.GetValueOrDefault();
                        }
                    }
                }

                return materials.Where(m => m.QuantityInWarehouse > 0).ToList();
            }
        }

        /// <summary>
        /// Deletes every in-order record of the order regardless of quantity. It then clears the
        /// order's InOrder flag and saves the order, so the record deletions and the flag change go
        /// through together.
        /// </summary>
        public async Task RemoveInOrders(DeliveryDocument order)
        {
            IEnumerable<InOrder> inOrders = _inOrderRepository.FindOfDocument(order);

            foreach (InOrder inOrder in inOrders)
            {
                await _inOrderRepository.DeleteAsync(inOrder);
            }

            order.InOrder = false;
            await _deliveryDocumentRepository.UpdateAsync(order);
        }

        /// <summary>
        /// The lot checks run before the user is loaded or anything is saved, so an invalid unit
        /// leaves no item behind. logisticUnit.Lot, Material and Place must be non-null because
        /// they are read without checks. The returned id is read after SaveAsync, so it is the one
        /// assigned on save.
        /// </summary>
        public async Task<long> CreateDeliveryPositionItem(long userId, LogisticUnit logisticUnit, DeliveryDocumentPosition position)
        {
            // A lot number is required only when the material demands it; null and empty both
            // fail.
            if (logisticUnit.Material.RequireLotNumber && string.IsNullOrEmpty(logisticUnit.Lot.Number))
            {
                throw new WmsException(string.Format(ErrorMessages.LotNumberIsRequiredForMaterial0, logisticUnit.Material.Reference));
            }

            // An expiration time is required only when the material demands it. The time itself is
            // not compared to anything.
            if (logisticUnit.Material.RequireLotExpiration)
            {
                if (!logisticUnit.Lot.ExpirationTime.HasValue)
                {
                    throw new WmsException(string.Format(ErrorMessages.LotExpirationTimeIsRequiredForMaterial0, logisticUnit.Material.Reference));
                }
            }

            User user = await _userHelper.GetUserAsync(userId);

            // The item records the logistic unit's state at this moment: place, feature and mix
            // unit are stored as reference strings rather than links. A missing feature becomes an
            // empty string, while a missing mix unit becomes null. A missing quantity becomes 0.
            DeliveryPositionItem deliveryPositionItem = new DeliveryPositionItem()
            {
                DeliveryDocumentPosition = position,
                LogisticUnitReference = logisticUnit.Reference,
                MeasurementUnit = logisticUnit.Material.MeasurementUnit,
                PlaceReference = logisticUnit.Place.Reference,
                NestedPlace = logisticUnit.NestedPlace,
                Quantity = logisticUnit.Quantity.GetValueOrDefault(),
                WeightTara = logisticUnit.WeightTara,
                FeatureReference = logisticUnit.Feature != null ? logisticUnit.Feature.Reference : string.Empty,
                LotDescription = logisticUnit.Lot.Description,
                LotExpirationTime = logisticUnit.Lot.ExpirationTime,
                LotNumber = logisticUnit.Lot.Number,
                LotProductionTime = logisticUnit.Lot.ProductionTime,
                LotTime = logisticUnit.Lot.Time,
                PackageMaterial = logisticUnit.Package,
                WeightNet = logisticUnit.Weight,
                UserComment = logisticUnit.UserComment,
                MixUnitReference = logisticUnit.MixUnit?.Reference,
                Length = logisticUnit.Lenght,
                Width = logisticUnit.Width,
                Height = logisticUnit.Height,
                LotSupplier = logisticUnit.Lot.Supplier,
                Creator = user
            };

            await _deliveryPositionItemRepository.SaveAsync(deliveryPositionItem);

            return deliveryPositionItem.Id;
        }
    }
}
