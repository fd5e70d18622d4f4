/*
 * Builds a paged list of analysis document DTOs: within one read-only unit of work it asks the
 * repository for the total matching the filter, creates the list result from page, page size and
 * that total, then fetches the documents for the filter and maps each one to a DTO.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Analysis;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Analysis;
using ZalmeMex.Logic.Repositories.Analysis;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Queries.Analysis
{
    public class AnalysisDocumentsQueryHandler : IRequestHandler<AnalysisDocumentsQuery, ListDto<AnalysisDocumentDto>>
    {
        private readonly AnalysisDocumentRepository _analysisDocumentRepository;
        private readonly UnitOfWorkFactory _factory;

        public AnalysisDocumentsQueryHandler(AnalysisDocumentRepository analysisDocumentRepository,
            UnitOfWorkFactory factory)
        {
            _analysisDocumentRepository = analysisDocumentRepository;
            _factory = factory;
        }

        public async Task<ListDto<AnalysisDocumentDto>> Handle(AnalysisDocumentsQuery request,
            CancellationToken cancellationToken)
        {
            // Filter must not be null, since its Page is read at once.
            using (_factory.Create(readOnly: true))
            {
                var page = request.Filter.Page;
                var pageSize = request.Filter.PageSize;
                // Count and fetch get the same filter, so with page 2, size 20 and 45 matches the
                // result reports 45 in total, while Items holds only what FindAllAsync returns.
                var count = await _analysisDocumentRepository.CountAllAsync(request.Filter);
                var result = new ListDto<AnalysisDocumentDto>(page, pageSize, count);
                var docs = await _analysisDocumentRepository.FindAllAsync(request.Filter);
                result.Items = docs.Select(x => AnalysisDocumentMapper.MapToDto(x)).ToList();
                return result;
            }
        }
    }
}
