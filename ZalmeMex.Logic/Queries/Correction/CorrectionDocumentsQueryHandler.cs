/*
 * Answers a paged correction document search with the page's items plus the total count, the page
 * count and the current page number. Inside one unit of work the repository first counts all
 * matches for the filter. It then fetches the documents for the same filter, and each is mapped
 * with that filter.
 */
using MediatR;
using System.Threading;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.Logic.Repositories.Correction;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using System.Threading.Tasks;
using System.Linq;
using ZalmeMex.Logic.DtoMappings.Correction;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Queries.Correction
{
    public class CorrectionDocumentsQueryHandler : IRequestHandler<CorrectionDocumentsQuery, ListDto<CorrectionDocumentDto>>
    {
        private readonly CorrectionDocumentRepository _correctionDocumentRepository;
        private readonly UnitOfWorkFactory _factory;

        public CorrectionDocumentsQueryHandler(CorrectionDocumentRepository correctionDocumentRepository, UnitOfWorkFactory factory)
        {
            _correctionDocumentRepository = correctionDocumentRepository;
            _factory = factory;
        }

        public async Task<ListDto<CorrectionDocumentDto>> Handle(CorrectionDocumentsQuery request, CancellationToken cancellationToken)
        {
            var result = new ListDto<CorrectionDocumentDto>();
            using (_factory.Create(true))
            {
                var count = await _correctionDocumentRepository.CountAllAsync(request.Filter);
                result.Count = count;
                // Ceiling division: 45 matches with PageSize 20 give (45 + 19) / 20 = 3 pages, and
                // 0 matches give 0 pages; a PageSize of 0 throws DivideByZeroException.
                result.Pages = ((int)result.Count + request.Filter.PageSize - 1) / request.Filter.PageSize;
                result.Page = request.Filter.Page;

                var items = await _correctionDocumentRepository.FindAllAsync(request.Filter);
                // Mapping runs before the unit of work is disposed, so any data the mapper reads
                // through the session is still available.
                result.Items = items.Select(x => CorrectionDocumentMapper.MapToDto(x, request.Filter)).ToList();
            }
            return result;
        }
    }
}
