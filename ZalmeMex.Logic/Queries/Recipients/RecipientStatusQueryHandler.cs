/*
 * Answers RecipientStatusQuery by loading one recipient status by id inside a unit of work and
 * mapping it to a DTO. When the repository returns null, the handler returns null without calling
 * the mapper, so callers must handle a missing status.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Logic.Queries.Recipients
{
    public class RecipientStatusQueryHandler : IRequestHandler<RecipientStatusQuery, RecipientStatusDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly RecipientStatusRepository _recipientStatusRepository;

        public RecipientStatusQueryHandler(UnitOfWorkFactory factory, RecipientStatusRepository recipientStatusRepository)
        {
            _factory = factory;
            _recipientStatusRepository = recipientStatusRepository;
        }

        public async Task<RecipientStatusDto> Handle(RecipientStatusQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                // The variable is named instructionGroup, but it holds the recipient status loaded
                // by the request id. The cancellation token is passed on to the repository.
                var instructionGroup = await _recipientStatusRepository.GetAsync(request.Id, cancellationToken);

                return instructionGroup == null ? null : RecipientStatusMapper.MapToDto(instructionGroup);
            }
        }
    }
}
