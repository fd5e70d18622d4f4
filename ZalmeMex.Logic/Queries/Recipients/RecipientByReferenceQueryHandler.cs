/*
 * Looks up one recipient by its reference string and returns it as a DTO, or null when the
 * repository returns nothing. The query carries the reference and a flag that is passed straight
 * to the repository along with it. The handler opens a unit of work, loads the entity, and maps it
 * inside that scope.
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
    public class RecipientByReferenceQuery : UserRequest<RecipientDto>
    {
        public RecipientByReferenceQuery(string reference, bool throwException)
        {
            Reference = reference;
            ThrowException = throwException;
        }
        
        public string Reference { get; set; }
        public bool ThrowException { get; set; }
    }

    public class RecipientByReferenceQueryHandler : IRequestHandler<RecipientByReferenceQuery, RecipientDto>
    {
        
        private readonly UnitOfWorkFactory _factory;
        private readonly RecipientRepository _recipientRepository;

        public RecipientByReferenceQueryHandler(UnitOfWorkFactory factory, RecipientRepository recipientRepository)
        {
            _factory = factory;
            _recipientRepository = recipientRepository;
        }
        
        public async Task<RecipientDto> Handle(RecipientByReferenceQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                var recipient = await _recipientRepository.FindByReferenceAsync(request.Reference, request.ThrowException, cancellationToken);
                // The mapper is asked for every related part (FetchAll), and it runs before the
                // using block disposes the unit of work, so the entity is read while that scope is
                // still open.
                return recipient == null ?  null : RecipientMapper.MapToDto(recipient, new RecipientFilterDto {FetchAll = true });
            }
        }
    }
}
