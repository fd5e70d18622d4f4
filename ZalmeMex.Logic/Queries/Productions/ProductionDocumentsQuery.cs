/*
 * Returns one page of production documents together with paging totals. Within one unit of work,
 * the handler counts the documents matching the filter, derives the page count and echoes the
 * requested page. It then loads the matching documents and maps each one with the same filter.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Production;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Queries.Productions
{
    public class ProductionDocumentsQuery : UserRequest<ProductionDocumentListDto>
    {
        public ProductionDocumentsQuery(ProductionDocumentFilterDto filter)
        {
            Filter = filter;
        }
        public ProductionDocumentFilterDto Filter { get; }
    }

    public class ProductionDocumentsQueryHandler : IRequestHandler<ProductionDocumentsQuery, ProductionDocumentListDto>
    {
        private readonly ProductionDocumentRepository _productionDocumentRepository;
        private readonly UnitOfWorkFactory _factory;

        public ProductionDocumentsQueryHandler(ProductionDocumentRepository productionDocumentRepository, UnitOfWorkFactory factory)
        {
            _productionDocumentRepository = productionDocumentRepository;
            _factory = factory;
        }
        public async Task<ProductionDocumentListDto> Handle(ProductionDocumentsQuery request, CancellationToken cancellationToken)
        {
            var result = new ProductionDocumentListDto();

            using (_factory.Create(true))
            {
                // The count and the item list come from two separate repository calls on the same
                // filter.
                result.Count = await _productionDocumentRepository.CountAllAsync(request.Filter);

                // This is ceiling division. For example, Count 45 with PageSize 20 gives (45 + 19)
                // / 20 = 3 pages, and Count 0 gives 0. PageSize must be positive, since 0 throws
                // DivideByZeroException.
                result.Pages = ((int)result.Count + request.Filter.PageSize - 1) / request.Filter.PageSize;
                // Page is copied from the filter as given and is not checked against Pages.
                result.Page = request.Filter.Page;

                var objs = await _productionDocumentRepository.FindAllAsync(request.Filter);

                // The request filter is passed to the mapper too, so it controls which parts of
                // each document end up in the DTO.
                result.Items = objs.Select(x => ProductionDocumentMapper.MapToDto(x, request.Filter)).ToList();
            }

            return result;
        }
    }
}
