/*
 * Builds the mobile list of open shipping documents for one user. It loads the user's mobile
 * settings and the matching documents, then loads their positions, user-finish records and
 * packages by the loaded document ids, plus logistic units when sector-stock visibility applies.
 * Each document is mapped to a DTO, enriched from those preloaded sets, and then either dropped or
 * appended to a shared result list. That list is finally rendered through the user's custom list
 * layout. Per-request state lives in instance fields set during Handle, so the fetch steps must
 * run in the order Handle calls them: documents first, and positions before logistic units.
 */
namespace ZalmeMex.Logic.Queries.Shipping
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using ZalmeMex.Common.Enums.Document;
    using ZalmeMex.Common.Enums.Shipping;
    using ZalmeMex.Common.Enums.Users;
    using ZalmeMex.DataModel.ContainerManagement;
    using ZalmeMex.DataModel.Shipment;
    using ZalmeMex.DataModel.Users;
    using ZalmeMex.Infrastructure.DataAccess.Hibernate;
    using ZalmeMex.Logic.DtoMappings.Common;
    using ZalmeMex.Logic.DtoMappings.Shipment;
    using ZalmeMex.Logic.Helpers.Users;
    using ZalmeMex.Logic.Mediator;
    using ZalmeMex.Logic.Repositories.ContainerManagement;
    using ZalmeMex.Logic.Repositories.Shipment;
    using ZalmeMex.ServiceInterfaces.Common;
    using ZalmeMex.ServiceInterfaces.LogisticUnitService;
    using ZalmeMex.ServiceInterfaces.Mobile;
    using ZalmeMex.ServiceInterfaces.ShipmentService;

    using MediatR;

    using Newtonsoft.Json;

    using NHibernate;

    public class ShippingDocumentsMobileQueryHandler : IRequestHandler<ShippingDocumentsMobileQuery, List<ListItemMobileDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly UserHelper _userHelper;

        private readonly LogisticUnitRepository _logisticUnitRepository;

        private readonly ShippingDocumentUserFinishRepository _shippingDocumentUserFinishRepository;

        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;

        private readonly ShippingPackageRepository _shippingPackageRepository;

        private readonly ShippingDocumentRepository _shippingDocumentRepository;

        private readonly CustomLineFunctionHelper _customLineFunctionHelper;

        /// <summary>
        /// DTOs that passed the filters in ProcessDocument, in the order they were added;
        /// MapCustomLayout reads only this list to build the output.
        /// </summary>
        private readonly List<ShippingDocumentDto> _resultDto = new List<ShippingDocumentDto>();

        /// <summary>
        /// These future results are NHibernate future queries, which the session sends together
        /// when the first of them is enumerated, so positions, finish records and packages come
        /// back in one batch.
        /// </summary>
        private IFutureEnumerable<ShippingDocumentUserFinish> _allUserFinishItems;

        private IFutureEnumerable<ShippingPackage> _allShippingPackages;

        /// <summary>
        /// Stays an empty list unless sector-stock visibility applies; see FetchLogisticUnits.
        /// </summary>
        private IList<LogisticUnit> _allLogisticUnits;

        private IFutureEnumerable<ShippingDocumentPosition> _allPositions;

        private MobileSetting _mobileSetting;

        private IList<ShippingDocument> _documents;

        public ShippingDocumentsMobileQueryHandler(UnitOfWorkFactory factory, UserHelper userHelper, LogisticUnitRepository logisticUnitRepository, ShippingDocumentUserFinishRepository shippingDocumentUserFinishRepository, ShippingDocumentPositionRepository shippingDocumentPositionRepository, ShippingPackageRepository shippingPackageRepository, ShippingDocumentRepository shippingDocumentRepository, CustomLineFunctionHelper customLineFunctionHelper)
        {
            this._factory = factory;
            this._userHelper = userHelper;
            this._logisticUnitRepository = logisticUnitRepository;
            this._shippingDocumentUserFinishRepository = shippingDocumentUserFinishRepository;
            this._shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            this._shippingPackageRepository = shippingPackageRepository;
            this._shippingDocumentRepository = shippingDocumentRepository;
            this._customLineFunctionHelper = customLineFunctionHelper;
        }

        public async Task<List<ListItemMobileDto>> Handle(ShippingDocumentsMobileQuery request, CancellationToken cancellationToken)
        {
            // Everything up to and including the layout mapping runs inside this unit of work, so
            // the future queries are enumerated while it is still open.
            using (this._factory.Create(true, false, null))
            {
                _ = DateTime.Now;

                this._mobileSetting = await this._userHelper.GetSettingsAsync(request.User.Id);
                // With this setting on and no search text, the user gets an empty list and no
                // document query is run.
                if (this._mobileSetting.ShippingDocumentListShowEmptyWhenNoFilter && string.IsNullOrEmpty(request.Filter.FilterLike))
                {
                    return new List<ListItemMobileDto>();
                }

                await this.FetchDocuments(request);

                this.FetchPositions();

                this.FetchUserFinishItems();

                this.FetchPackages();

                // Must follow FetchPositions, because it reads the material ids of all positions.
                await this.FetchLogisticUnits();

                var processTasks = new List<Task>();

                // ProcessDocument completes synchronously, so DTOs reach _resultDto in this order
                // and the output keeps it: the latest AvailableOnMobileDevicesDate comes first.
                foreach (var document in this._documents.OrderByDescending(x => x.AvailableOnMobileDevicesDate))
                {
                    processTasks.Add(this.ProcessDocument(document));
                }

                await Task.WhenAll(processTasks);
                return await this.MapCustomLayout(cancellationToken);
            }
        }

        private async Task<List<ListItemMobileDto>> MapCustomLayout(CancellationToken cancellationToken)
        {
            // The layout is stored as JSON in the user's settings; if it deserializes to null, the
            // result is empty even when documents matched.
            var customLineFunction = JsonConvert.DeserializeObject<CustomLineFunctionDto>(this._mobileSetting.ListLayoutShippingDocument);

            if (customLineFunction != null)
            {
                var resultItems = new List<ListItemMobileDto>();

                foreach (var dto in this._resultDto)
                {
                    // Each DTO is mapped with its own clone of the layout rather than the shared
                    // instance.
                    var resultItem = await this._customLineFunctionHelper.MapToPlain(customLineFunction.Clone(), dto, dto.Id, 0);

                    resultItems.Add(resultItem);
                }

                return resultItems;
            }

            return new List<ListItemMobileDto>();
        }

        private Task ProcessDocument(ShippingDocument shippingDocument)
        {
            var dto = ShippingDocumentMapper.MapToDto(shippingDocument, new ShippingDocumentFilterDto { FetchAll = true });
            // Materialized once because it is read twice below, by the quantity check and by the
            // material lookup.
            var documentPositions = this._allPositions.Where(x => x.ShippingDocument.Id == shippingDocument.Id).ToList();

            // Every finish record of the document is added to the DTO, and the flag is set if any
            // record was made in the user's own warehouse.
            foreach (var userFinishItems in this._allUserFinishItems.Where(x => x.ShippingDocument.Id == shippingDocument.Id))
            {
                if (dto.UsersFinish == null)
                {
                    dto.UsersFinish = new List<ShippingDocumentUserFinishDto>();
                }

                dto.UsersFinish.Add(ShippingDocumentUserFinishMapper.MapToDto(userFinishItems));
                if (this._mobileSetting?.Warehouse != null)
                {
                    if (this._mobileSetting.Warehouse == userFinishItems.Warehouse)
                    {
                        dto.FinishedInUserWarehouse = true;
                    }
                }
            }

            // A document already finished in the user's warehouse is left out of the result
            // entirely.
            if (dto.FinishedInUserWarehouse)
            {
                return Task.CompletedTask;
            }

            // Without a user warehouse, a document counts as finished when each position's planned
            // quantity equals its quantity, which is also true when it has no positions; the flag
            // is set, but the document still goes into the list. Packages are attached only on
            // this path, and only those with a non-empty reference.
            if (this._mobileSetting?.Warehouse == null)
            {
                if (documentPositions.All(x => x.PlannedQuantity == x.Quantity))
                {
                    dto.FinishedInUserWarehouse = true;
                }

                foreach (var package in this._allShippingPackages.Where(x => x.ShippingDocument.Id == shippingDocument.Id && !string.IsNullOrEmpty(x.Reference)))
                {
                    if (dto.Packages == null)
                    {
                        dto.Packages = new List<ShippingPackageDto>();
                    }

                    dto.Packages.Add(ShippingPackageMapper.MapToDto(package, new ShippingPackageFilterDto { FetchAll = false }));
                }
            }

            // In sector-stock mode a document is kept only if the user's warehouse holds stock of
            // any of its materials. Example: positions with materials 5 and 7, and units of
            // material 5 with quantity 3 and material 9 with quantity 10, give a sum of 3, so the
            // document is kept; a document with no positions sums to 0 and is dropped.
            if (this._mobileSetting?.Warehouse != null && this._mobileSetting.ShippingPositionVisibility
                                                       == MobileSettingShippingPositionVisibilityEnum.OnlyWithExistingSectorStock)
            {
                var quantity = this._allLogisticUnits.Where(x => documentPositions.Select(xx => xx.Material.Id).Contains(x.Material.Id)).Sum(x => x.Quantity);
                if (quantity > 0)
                {
                    this._resultDto.Add(dto);
                }
            }
            else
            {
                this._resultDto.Add(dto);
            }

            return Task.CompletedTask;
        }

        private async Task FetchLogisticUnits()
        {
            this._allLogisticUnits = new List<LogisticUnit>();
            if (this._mobileSetting?.Warehouse != null && this._mobileSetting.ShippingPositionVisibility
                                                       == MobileSettingShippingPositionVisibilityEnum.OnlyWithExistingSectorStock)
            {
                // Enumerating _allPositions here runs the pending future queries; units are loaded
                // only from the user's warehouse and for materials of all loaded documents.
                this._allLogisticUnits = await this._logisticUnitRepository.FindAllAsync(
                                             new LogisticUnitFilterDto
                                             {
                                                 FetchAll = false,
                                                 FetchPlace = true,
                                                 FetchSector = true,
                                                 FetchWarehouse = true,
                                                 IncludeAllWarehouses = false,
                                                 Warehouses = new List<long> { this._mobileSetting.Warehouse.Id },
                                                 IncludeAllMaterials = false,
                                                 Materials = this._allPositions.Select(x => x.Material.Id).ToList()
                                             });
            }
        }

        private void FetchPackages()
        {
            // Registered as a future, so the package query is not sent until a future of this
            // session is enumerated.
            this._allShippingPackages = this._shippingPackageRepository.FindFutureByShippingDocuments(this._documents.Select(x => x.Id).ToList());
        }

        private void FetchUserFinishItems()
        {
            this._allUserFinishItems = this._shippingDocumentUserFinishRepository.FindFutureByShippingDocuments(this._documents.Select(x => x.Id).ToList());
        }

        private void FetchPositions()
        {
            // The unbounded page size returns every position of every loaded document; material
            // and document are fetched because ProcessDocument and FetchLogisticUnits read them.
            this._allPositions = this._shippingDocumentPositionRepository.FindAllFutureAsync(
                                     new ShippingDocumentPositionFilterDto
                                     {
                                         IncludeAllDocuments = false,
                                         Documents = this._documents.Select(x => x.Id).ToList(),
                                         FetchAll = false,
                                         FetchMaterial = true,
                                         FetchDocument = true,
                                         PageSize = int.MaxValue
                                     });
        }

        private async Task FetchDocuments(ShippingDocumentsMobileQuery request)
        {
            // Only common documents that are started or partially finished and available on mobile
            // devices are loaded, all in one page. A null or empty owner list means all owners,
            // and FilterCurrentUserAdvised limits the list to documents advised to the calling
            // user.
            this._documents = await this._shippingDocumentRepository.FindAllAsync(
                                  new ShippingDocumentFilterDto
                                  {
                                      FetchAll = false,
                                      IssueDate = null,
                                      PageSize = int.MaxValue,
                                      FetchRecipient = true,
                                      FetchShippingAddress = true,
                                      FetchOwner = true,
                                      IncludeAllStatuses = false,
                                      Statuses = new List<DocumentStatus> { DocumentStatus.IsStarted, DocumentStatus.PartiallyFinished },
                                      IncludeAllTypes = false,
                                      Types = new List<ShippingDocumentType> { ShippingDocumentType.Common },
                                      FilterLike = request.Filter.FilterLike,
                                      IncludeAllOwners = request.Filter.Owners == null || !(request.Filter.Owners.Count > 0),
                                      Owners = request.Filter.Owners,
                                      AvailableOnMobileDevices = true,
                                      IncludeAllAdvisedUsers = !request.Filter.FilterCurrentUserAdvised,
                                      AdvisedUsers = !request.Filter.FilterCurrentUserAdvised ? new List<long>() : new List<long>
                                      {
                                          request.User.Id
                                      }
                                  });
        }
    }
}
