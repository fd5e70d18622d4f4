/*
 * Loads one recipient by numeric id and returns it as a DTO with all related parts mapped, or null
 * when the repository returns nothing. The unit of work stays open for both the load and the
 * mapping.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Logic.Queries.Recipients
{
    public class RecipientQuery : UserRequest<RecipientDto>
    {
        public RecipientQuery(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }

    public class RecipientQueryHandler : IRequestHandler<RecipientQuery, RecipientDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly RecipientRepository _recipientRepository;

        public RecipientQueryHandler(UnitOfWorkFactory factory, RecipientRepository recipientRepository)
        {
            _factory = factory;
            _recipientRepository = recipientRepository;
        }

        public async Task<RecipientDto> Handle(RecipientQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                // The second argument is fixed to true here, whereas the reference lookup passes
                // the caller's flag in the same position.
                var recipient = await _recipientRepository.FindByIdAsync(request.Id, true, cancellationToken);
                return recipient == null ? null : RecipientMapper.MapToDto(recipient, new RecipientFilterDto { FetchAll = true });
            }
        }
    }
}
