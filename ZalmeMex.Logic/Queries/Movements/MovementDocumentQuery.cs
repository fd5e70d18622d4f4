/*
 * Loads one movement document by id and maps it to a DTO inside a unit of work. A fresh filter
 * with FetchAll set is always used for the mapping, rather than anything supplied by the caller.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Movement;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Movement;
using ZalmeMex.ServiceInterfaces.MovementService;

namespace ZalmeMex.Logic.Queries.Movements
{
    public class MovementDocumentQuery : UserRequest<MovementDocumentDto>
    {
        public long Id { get; }

        public MovementDocumentQuery(long id)
        {
            Id = id;
        }
    }
    public class MovementDocumentQueryHandler : IRequestHandler<MovementDocumentQuery, MovementDocumentDto>
    {
        private readonly MovementDocumentRepository _movementDocumentRepository;
        private readonly UnitOfWorkFactory _factory;

        public MovementDocumentQueryHandler(MovementDocumentRepository movementDocumentRepository, UnitOfWorkFactory factory)
        {
            _movementDocumentRepository = movementDocumentRepository;
            _factory = factory;
        }

        public async Task<MovementDocumentDto> Handle(MovementDocumentQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                // The repository result is handed to the mapper without a null check. What an
                // unknown id yields therefore depends on MovementDocumentMapper.
                var doc = await _movementDocumentRepository.GetAsync(request.Id, cancellationToken);

                // The list query passes the caller's filter to the same mapper. Here a new filter
                // with FetchAll = true is built, so a single-document read always asks the mapper
                // for its full detail set.
                return MovementDocumentMapper.MapToDto(doc, new MovementDocumentFilterDto { FetchAll = true });
            }
        }
    }
}
