/*
 * Fetches one correction document by id and returns it as a DTO. The handler loads the entity
 * inside a unit of work and maps it while that unit is still open.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Correction;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Correction;
using ZalmeMex.ServiceInterfaces.CorrectionService;

namespace ZalmeMex.Logic.Queries.Correction
{
    public class CorrectionDocumentQuery : UserRequest<CorrectionDocumentDto>
    {
        public long Id { get; set; }

        public CorrectionDocumentQuery(long id)
        {
            Id = id;
        }
    }

    public class CorrectionDocumentQueryHandler : IRequestHandler<CorrectionDocumentQuery, CorrectionDocumentDto>
    {
        private readonly CorrectionDocumentRepository _correctionDocumentRepository;
        private readonly UnitOfWorkFactory _factory;

        public CorrectionDocumentQueryHandler(CorrectionDocumentRepository correctionDocumentRepository,
            UnitOfWorkFactory factory)
        {
            _correctionDocumentRepository = correctionDocumentRepository;
            _factory = factory;
        }

        public async Task<CorrectionDocumentDto> Handle(CorrectionDocumentQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                var model = await _correctionDocumentRepository.FindByIdAsync(request.Id, false, false, false, false, false);
                // A new, default filter is passed to the mapper. The model is not null-checked, so
                // an unknown id reaches the mapper as null.
                return CorrectionDocumentMapper.MapToDto(model,new CorrectionDocumentFilterDto());
            }
        }
    }
}
