/*
 * Returns one page of production document positions together with paging totals. Handle counts all
 * positions matching the filter, derives the page count and echoes the requested page number. It
 * then loads the filtered positions and maps them, including their documents only when the
 * filter's FetchDocument is set.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Production;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Queries.Productions
{
    internal class ProductionDocumentPositionsQueryHandler : IRequestHandler<ProductionDocumentPositionsQuery, ListDto<ProductionDocumentPositionDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;

        public ProductionDocumentPositionsQueryHandler(UnitOfWorkFactory factory, ProductionDocumentPositionRepository productionDocumentPositionRepository)
        {
            _factory = factory;
            _productionDocumentPositionRepository = productionDocumentPositionRepository;
        }

        public async Task<ListDto<ProductionDocumentPositionDto>> Handle(ProductionDocumentPositionsQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(readOnly: true))
            {
                var result = new ListDto<ProductionDocumentPositionDto>();

                using (_factory.Create(readOnly: true))
                {
                    result.Count = await _productionDocumentPositionRepository.CountAllAsync(request.Filter);
                    // Ceiling division of Count by PageSize: 45 items at 20 per page give (45 +
                    // 19) / 20 = 3 pages, and 0 items give 0 pages. PageSize must be nonzero, or
                    // the integer division throws.
                    result.Pages = ((int)result.Count + request.Filter.PageSize - 1) / request.Filter.PageSize;
                    result.Page = request.Filter.Page;
                    var query = await _productionDocumentPositionRepository.FindAllAsync(request.Filter, cancellationToken);
                    result.Items = query.Select(x => x.MapToDto(mapDocument: request.Filter.FetchDocument)).ToList();
                }

                return result;
            }
        }
    }
}
