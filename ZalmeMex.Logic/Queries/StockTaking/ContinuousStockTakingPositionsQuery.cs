/*
 * Lists the positions of one continuous stock-taking document and can enrich them with current
 * stock quantities and external warehouse data, then pages the result in memory. The handler loads
 * the document and asks the position repository for its positions, either all of them or a chosen
 * id list. It maps them to DTOs and fills the optional fields from one listing each of logistic
 * units and materials, matched by material reference. Count and page count describe the whole
 * list, but only the requested page is returned.
 */
using MediatR;
using System.Linq;
using ZalmeMex.Logic.DtoMappings.StockTaking;
using ZalmeMex.Logic.Repositories.StockTaking;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;


namespace ZalmeMex.Logic.Queries.StockTaking
{
    public class ContinuousStockTakingPositionsQuery : UserRequest<ListDto<ContinuousStockTakingPositionDto>>
    {
        public ContinuousStockTakingPositionsQuery(long id, ContinuousStockTakingPositionFilterDto filter)
        {
            Id = id;
            Filter = filter;
        }

        /// <summary>
        /// Id of the stock-taking document whose positions are listed.
        /// </summary>
        public long Id { get; }
        public ContinuousStockTakingPositionFilterDto Filter { get; }
    }

    internal class ContinuousStockTakingPositionsQueryHandler : IRequestHandler<ContinuousStockTakingPositionsQuery, ListDto<ContinuousStockTakingPositionDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ContinuousStockTakingDocumentRepository _continuousStockTakingDocumentRepository;
        private readonly ContinuousStockTakingPositionRepository _continuousStockTakingPositionRepository;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly MaterialRepository _materialRepository;
        public ContinuousStockTakingPositionsQueryHandler(UnitOfWorkFactory factory,
            ContinuousStockTakingDocumentRepository continuousStockTakingDocumentRepository,
            ContinuousStockTakingPositionRepository continuousStockTakingPositionRepository,
            LogisticUnitRepository logisticUnitRepository,
            MaterialRepository materialRepository)
        {
            _factory = factory;
            _continuousStockTakingDocumentRepository = continuousStockTakingDocumentRepository;
            _continuousStockTakingPositionRepository = continuousStockTakingPositionRepository;
            _logisticUnitRepository = logisticUnitRepository;
            _materialRepository = materialRepository;
        }

        public async System.Threading.Tasks.Task<ListDto<ContinuousStockTakingPositionDto>> Handle(ContinuousStockTakingPositionsQuery request,
            System.Threading.CancellationToken cancellationToken)
        {
            var result = new ListDto<ContinuousStockTakingPositionDto>();
            using (var tx = _factory.Create())
            {
                var document = await _continuousStockTakingDocumentRepository.GetAsync(request.Id, cancellationToken);
                // When IncludeAllId is set, null is passed in place of IdList, so the id list is
                // ignored.
                var positions = _continuousStockTakingPositionRepository.FindByDocument(document, request.Filter.IncludeAllId ? null : request.Filter.IdList);
                var items = positions.Select(x => ContinuousStockTakingPositionMapper.MapToDto(x, false)).ToList();

                if (request.Filter.FetchCurrentQuantity)
                {
                    // The logistic-unit listing is loaded once, with PageSize set to int.MaxValue,
                    // and then scanned in memory for each item rather than queried per item.
                    var qStockLu = new LogisticUnitFilterDto() { FetchAll = false, PageSize = int.MaxValue };
                    var logisticUnits = (await _logisticUnitRepository.FindAllAsync(qStockLu)).ToList();
                    foreach (var item in items)
                    {
                        // Sums the quantities of all loaded logistic units whose material
                        // reference equals the item's. For example, two matching units holding 3
                        // and 5 give 8, and an item with no matching unit gets 0.
                        item.CurrentQuantity = logisticUnits.Where(x => x.Material.Reference == item.MaterialReference).Sum(x => x.Quantity) ?? 0;;
                    }
                }

                if (request.Filter.FetchExternalWarehouse)
                {
                    var qMat = new MaterialFilterDto() { FetchAll = false, FetchExternalWarehouse = true, PageSize = int.MaxValue };
                    var materials = await _materialRepository.FindAllAsync(qMat, cancellationToken);
                    foreach (var item in items)
                    {
                            // Takes the first material with the same reference. The
                            // null-conditional chain leaves ExternalWarehouse null when no
                            // material matches or the material has no external warehouse.
                            item.ExternalWarehouse = materials
                                .FirstOrDefault(x => x.Reference == item.MaterialReference)?
                                .ExternalWarehouse?
                                .MapToDto();
                    }
                }

                // The enrichment above runs over every position, and Count is the total before
                // paging.
                result.Count = items.Count;
                result.Page = request.Filter.Page;
                // Decimal division keeps the fraction for Ceiling: 23 items with PageSize 10 give
                // 2.3, so 3 pages. PageSize must be nonzero, since decimal division by zero
                // throws.
                result.Pages = System.Convert.ToInt32(System.Math.Ceiling((decimal)items.Count / request.Filter.PageSize));
                // Page is 1-based: Page 3 with PageSize 10 skips 20 items and, for 23 items,
                // returns the last 3.
                result.Items = items.Skip((request.Filter.Page - 1) * request.Filter.PageSize).Take(request.Filter.PageSize).ToList();
            }
            return result;
        }
    }
}
