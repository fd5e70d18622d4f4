/*
 * Opens a stock-taking document and blocks the stock it covers. It first resolves the requested
 * materials, places and warehouses and saves them as opening criteria. It then creates and numbers
 * the document and saves it. Finally it loads every matching logistic unit, marks each one blocked
 * and saves a position holding that unit's current state. All loads and saves share one unit of
 * work, which is completed only after the last position is saved. Progress goes to the request's
 * progress channel, and the new document's Id is returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.StockTaking;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Queries.Topology;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.StockTaking;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Logic.Commands.StockTaking
{
    internal class OpenStockTakingCommandHandler : IRequestHandler<OpenStockTakingCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRepository _materialRepository;
        private readonly PlaceRepository _placeRepository;
        private readonly WarehouseRepository _warehouseRepository;
        private readonly DocumentNumberRepository _documentNumberRepository;
        private readonly SequenceHelper _sequenceHelper;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly StockTakingOpeningCriteriaRepository _stockTakingOpeningCriteriaRepository;
        private readonly SiteRepository _siteRepository;
        private readonly SupplierRepository _supplierRepository;
        private readonly StockTakingDocumentRepository _stockTakingDocumentRepository;
        private readonly StockTakingDocumentPositionRepository _stockTakingDocumentPositionRepository;
        private readonly ExternalWarehouseRepository _externalWarehouseRepository;

        public OpenStockTakingCommandHandler(UnitOfWorkFactory factory,
            MaterialRepository materialRepository,
            PlaceRepository placeRepository, WarehouseRepository warehouseRepository,
            DocumentNumberRepository documentNumberRepository, SequenceHelper sequenceHelper,
            LogisticUnitRepository logisticUnitRepository,
            StockTakingOpeningCriteriaRepository stockTakingOpeningCriteriaRepository,
            SiteRepository siteRepository, SupplierRepository supplierRepository,
            StockTakingDocumentRepository stockTakingDocumentRepository,
            StockTakingDocumentPositionRepository stockTakingDocumentPositionRepository,
            ExternalWarehouseRepository externalWarehouseRepository)
        {
            _factory = factory;
            _materialRepository = materialRepository;
            _placeRepository = placeRepository;
            _warehouseRepository = warehouseRepository;
            _documentNumberRepository = documentNumberRepository;
            _sequenceHelper = sequenceHelper;
            _logisticUnitRepository = logisticUnitRepository;
            _stockTakingOpeningCriteriaRepository = stockTakingOpeningCriteriaRepository;
            _siteRepository = siteRepository;
            _supplierRepository = supplierRepository;
            _stockTakingDocumentRepository = stockTakingDocumentRepository;
            _stockTakingDocumentPositionRepository = stockTakingDocumentPositionRepository;
            _externalWarehouseRepository = externalWarehouseRepository;
        }

        public async Task<long> Handle(OpenStockTakingCommand request, CancellationToken cancellationToken)
        {
            // The unit of work is disposed when the method exits, whether or not Complete was
            // reached.
            using var worker = _factory.Create(false, true);
            request.ProgressChannel.OnNext(new BaseProgressNotification(ZalmeMex.Resources.Messages.SearchingForLogisticUnitMeetingCriteria));
            // A null list means all materials; it stays null when AllMaterials is set and flows as
            // null into both the criteria and the filter through the ?. operators.
            List<Material>? materials = null;
            if (!request.Parameters.AllMaterials)
            {
                materials = new List<Material>();
                foreach (var materialId in request.Parameters.MaterialsId)
                {
                    // Loads run one after another because they share the single unit of work.
                    materials.Add(await _materialRepository.LoadAsync(materialId, cancellationToken));
                }
            }

            // Places start as an empty list and become null when AllPlaces is set; with AllPlaces
            // false and no references, the list stays empty rather than null.
            var places = new List<Place>();
            if (request.Parameters.AllPlaces)
            {
                places = null;
            }
            else
            {
                foreach (var placeReference in request.Parameters.PlacesReferences)
                {
                    places.Add(await _placeRepository.FindByReferenceOrFailAsync(placeReference, cancellationToken));
                }
            }

            // Warehouses follow the same rule as places: null for all warehouses, otherwise each
            // reference is resolved in order.
            List<Warehouse>? warehouses = new List<Warehouse>();
            if (request.Parameters.AllWarehouses)
            {
                warehouses = null;
            }
            else
            {
                foreach (var warehouseReference in request.Parameters.WarehousesReferences)
                {
                    warehouses.Add(await _warehouseRepository.FindByReferenceOrFailAsync(warehouseReference, cancellationToken));
                }
            }

            // The reference patterns are stored on the criteria only; the logistic unit filter
            // built below does not carry them. Sites is always a one-element list holding the site
            // from FindFirstWithAddressAsync, whatever AllSites says.
            var criteria = new StockTakingOpeningCriteria
            {
                AllMaterials = request.Parameters.AllMaterials,
                AllPlaces = request.Parameters.AllPlaces,
                AllSites = request.Parameters.AllSites,
                AllWarehouses = request.Parameters.AllWarehouses,
                MaterialReferencePattern = request.Parameters.MaterialReferencePattern,
                PlaceReferencePattern = request.Parameters.PlaceReferencePattern,
                Materials = materials,
                Places = places,
                Warehouses = warehouses,
                Sites = new List<DataModel.Topology.Site> { await _siteRepository.FindFirstWithAddressAsync() }
            };
            // The criteria are saved before the document because the document refers to them.
            await _stockTakingOpeningCriteriaRepository.SaveAsync(criteria, cancellationToken);

            // Name is set here from the request but is replaced by the sequence helper's result
            // further down. OpeningDate is local time and is also passed to the sequence helper.
            var document = new StockTakingDocument
            {
                OpeningDate = DateTime.Now,
                Name = request.Parameters.Name,
                Status = StockTakingElementStatus.Free,
                OpeningCriteria = criteria,
                Comment = request.Parameters.Comment
            };
            if (request.Parameters.ExternalWarehouseReference != null)
                document.ExternalWarehouse =
                    await _externalWarehouseRepository.FindByReferenceAsync(
                        request.Parameters.ExternalWarehouseReference, cancellationToken);
            // The owner set here also decides the owner filtering of logistic units below.
            if (request.Parameters.OwnerId.HasValue)
                document.Owner = await _supplierRepository.GetAsync(request.Parameters.OwnerId.Value, cancellationToken);

            // An explicit DocumentNumberId takes precedence; if it is absent or its lookup yields
            // null, the number of type StockTaking is looked up instead.
            var documentNumber = request.Parameters.DocumentNumberId.HasValue
                ? await _documentNumberRepository.GetAsync(request.Parameters.DocumentNumberId.Value, cancellationToken)
                : null;

            documentNumber ??= await _documentNumberRepository.FindOfTypeAsync(DocumentType.StockTaking, null);

            // documentNumber must be non-null here, since its Id and DocumentType are read. The
            // helper returns both the generated document name and the last number used, which are
            // stored on the document.
            document.DocumentNumber = documentNumber;
            (var name, var lastNumber) = await _sequenceHelper.GetAndUpdateLastNumber(
                new DocumentNumberDto { Id = documentNumber.Id, DocumentType = documentNumber.DocumentType },
                request.Parameters.Name, document.OpeningDate);
            document.Name = name;
            document.LastNumber = lastNumber;
            // The document is saved before any position is created, because each position refers
            // to it.
            await _stockTakingDocumentRepository.SaveAsync(document, cancellationToken);

            // The filter mirrors the criteria: an Include flag plus a null id list means no
            // restriction for that dimension. PageSize int.MaxValue fetches every match in a
            // single page.
            LogisticUnitFilterDto filter = new LogisticUnitFilterDto
            {
                IncludeAllMaterials = criteria.AllMaterials,
                Materials = materials?.Select(x => x.Id)?.ToList(),
                IncludeAllPlaces = criteria.AllPlaces,
                Places = places?.Select(x => x.Id)?.ToList(),
                IncludeAllWarehouses = criteria.AllWarehouses,
                Warehouses = warehouses?.Select(x => x.Id)?.ToList(),
                PageSize = int.MaxValue
            };
            // With an owner, the repository filter is limited to that owner's units.
            if (document.Owner != null)
            {
                filter.IncludeAllOwners = false;
                filter.Owners = new List<long> { document.Owner.Id };
            }

            var logisticUnits = (await _logisticUnitRepository.FindAllAsync(filter)).ToList();
            // Without an owner, the filter's owner settings keep their defaults, and the result is
            // narrowed here to units that have no owner. So a document without an owner only
            // covers ownerless units.
            if (document.Owner == null)
                logisticUnits = logisticUnits.Where(x => x.Owner == null).ToList();
            request.ProgressChannel.OnNext(
                new BaseProgressNotification(
                    string.Format(ZalmeMex.Resources.Messages.Found0LogisticUnitsMeetingCriteria,
                        logisticUnits.Count)));
            request.ProgressChannel.OnNext(
                new BaseProgressNotification(ZalmeMex.Resources.Messages.StartBlockingLogisticUnits));
            int counter = 0;
            foreach (var logisticUnit in logisticUnits)
            {
                counter++;
                // A unit that is already blocked aborts the whole operation after two progress
                // messages. Complete is not reached for the units processed so far.
                if (logisticUnit.Blocked)
                {
                    request.ProgressChannel.OnNext(
                        new BaseProgressNotification(string.Format(ZalmeMex.Resources.ErrorMessages.LogisticUnitIsBlocked, logisticUnit.Reference)));
                    request.ProgressChannel.OnNext(
                        new BaseProgressNotification(ZalmeMex.Resources.Messages.OperationFailed));
                    throw new Common.Exceptions.WmsException(
                        ZalmeMex.Resources.ErrorMessages.LogisticUnitIsBlocked, logisticUnit.Reference);
                }

                // A null or zero quantity also aborts, without a progress message. Passing this
                // check is what makes the Quantity.Value reads below valid.
                if (logisticUnit.Quantity == null || logisticUnit.Quantity == 0)
                    throw new Common.Exceptions.WmsException(
                        ZalmeMex.Resources.ErrorMessages.LogisticUnitHasZeroQuantity, logisticUnit.Reference);

                // Blocking is written per unit, inside the same unit of work as the positions.
                logisticUnit.Blocked = true;
                await _logisticUnitRepository.UpdateAsync(logisticUnit, cancellationToken);

                // The Before fields snapshot the unit's state at opening; Lenght is the unit's own
                // property name.
                var position = new StockTakingDocumentPosition
                {
                    LogisticUnit = logisticUnit,
                    MaterialBefore = logisticUnit.Material,
                    PlaceBefore = logisticUnit.Place,
                    NestedPlaceBefore = logisticUnit.NestedPlace,
                    QuantityBefore = logisticUnit.Quantity.Value,
                    PriceBefore = logisticUnit.NetUnitPrice,
                    Status = StockTakingElementStatus.Free,
                    StockTakingDocument = document,
                    HeightBefore = logisticUnit.Height,
                    LengthBefore = logisticUnit.Lenght,
                    WidthBefore = logisticUnit.Width
                };
                // Each Fill flag pre-fills the matching After fields with the current values.
                // After fields whose flag is off are left at their defaults.
                if (request.Parameters.FillMaterials)
                    position.MaterialAfter = logisticUnit.Material;
                if (request.Parameters.FillPlaces)
                {
                    position.PlaceAfter = logisticUnit.Place;
                    position.NestedPlaceAfter = logisticUnit.NestedPlace;
                }

                if (request.Parameters.FillPrice)
                    position.PriceAfter = logisticUnit.NetUnitPrice;
                if (request.Parameters.FillQuantity)
                    position.QuantityAfter = logisticUnit.Quantity.Value;
                if (request.Parameters.FillDimensions)
                {
                    position.HeightAfter = logisticUnit.Height;
                    position.LengthAfter = logisticUnit.Lenght;
                    position.WidthAfter = logisticUnit.Width;
                }

                await _stockTakingDocumentPositionRepository.SaveAsync(position, cancellationToken);

                // Integer percentage of units done. For example, the 7th of 40 units gives 700 /
                // 40 = 17. The count cannot be zero here, because the loop only runs over a
                // non-empty list.
                int percent = (counter * 100) / logisticUnits.Count;
                request.ProgressChannel.OnNext(new BaseProgressNotification(percent: percent));
                // A text message is added only on every tenth unit (10, 20, 30, …); every other
                // unit sends just the percentage.
                if (counter % 10 == 0)
                {
                    request.ProgressChannel.OnNext(
                        new BaseProgressNotification(string.Format(ZalmeMex.Resources.Messages._0LogisticUnitsAlreadyProcessed,
                            counter, percent), percent: percent));
                }
            }

            // This point is reached only if every unit passed both checks. The closing messages
            // report the final counter at 100% and then complete the progress channel.
            worker.Complete();
            request.ProgressChannel.OnNext(
                new BaseProgressNotification(string.Format(ZalmeMex.Resources.Messages._0LogisticUnitsAlreadyProcessed,
                    counter, 100), percent: 100));
            request.ProgressChannel.OnNext(new BaseProgressNotification(ZalmeMex.Resources.Messages.StopBlockingLogisticUnits, percent: 100));
            request.ProgressChannel.OnCompleted();
            worker.Complete();
            // The Id is read after the document was saved earlier in this unit of work.
            return document.Id;
        }
    }
}
