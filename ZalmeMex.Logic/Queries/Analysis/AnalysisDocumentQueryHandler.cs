/*
 * Returns one analysis document as a DTO: it opens a read-only unit of work, fetches the entity
 * through the repository and maps it with the shared mapper before the unit of work closes.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Analysis;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Analysis;
using ZalmeMex.Logic.Repositories.Analysis;
using ZalmeMex.ServiceInterfaces.AnalysisService;

namespace ZalmeMex.Logic.Queries.Analysis
{
    public class AnalysisDocumentQueryHandler : IRequestHandler<AnalysisDocumentQuery, AnalysisDocumentDto>
    {
        private readonly AnalysisDocumentRepository _analysisDocumentRepository;
        private readonly UnitOfWorkFactory _factory;

        public AnalysisDocumentQueryHandler(UnitOfWorkFactory factory, AnalysisDocumentRepository analysisDocumentRepository)
        {
            _factory = factory;
            _analysisDocumentRepository = analysisDocumentRepository;
        }

        public async Task<AnalysisDocumentDto> Handle(AnalysisDocumentQuery request, CancellationToken cancellationToken)
        {
            // The unit of work is not referenced here; the block only keeps it open across the
            // awaited fetch and the mapping.
            using (_factory.Create(readOnly: true))
            {
                return AnalysisDocumentMapper.MapToDto(await _analysisDocumentRepository.GetAsync(request.Id, cancellationToken));
            }
        }
    }
}
