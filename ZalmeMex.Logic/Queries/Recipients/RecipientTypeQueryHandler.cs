/*
 * Answers RecipientTypeQuery by loading one recipient type by id inside a unit of work and mapping
 * it to a DTO.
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
    public class RecipientTypeQueryHandler : IRequestHandler<RecipientTypeQuery, RecipientTypeDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly RecipientTypeRepository _recipientTypeRepository;

        public RecipientTypeQueryHandler(UnitOfWorkFactory factory, RecipientTypeRepository recipientTypeRepository)
        {
            _factory = factory;
            _recipientTypeRepository = recipientTypeRepository;
        }

        public async Task<RecipientTypeDto> Handle(RecipientTypeQuery request, CancellationToken cancellationToken)
        {
            // Both the lookup and the mapping run inside this using block, before the unit of work
            // from Create(true) is disposed.
            using (_factory.Create(true))
            {
                var recipientType = await _recipientTypeRepository.GetAsync(request.Id, cancellationToken);

                // A missing type gives null rather than an exception, and the mapper runs only on
                // a loaded entity.
                return recipientType == null ? null : RecipientTypeMapper.MapToDto(recipientType);
            }
        }
    }
}
