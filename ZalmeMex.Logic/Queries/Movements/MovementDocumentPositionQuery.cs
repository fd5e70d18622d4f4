/*
 * Fetches one movement document position by id and returns it as a DTO, or null when none is
 * found. The query carries only the id. The handler opens a unit of work, loads the entity through
 * the repository and maps it before the unit of work is disposed.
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
    public class MovementDocumentPositionQuery : UserRequest<MovementDocumentPositionDto>
    {
        public long Id { get; }

        public MovementDocumentPositionQuery(long id)
        {
            Id = id;
        }
    }

    public class MovementDocumentPositionQueryHandler : IRequestHandler<MovementDocumentPositionQuery, MovementDocumentPositionDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MovementDocumentPositionRepository _movementDocumentPositionRepository;

        public MovementDocumentPositionQueryHandler(UnitOfWorkFactory factory,
            MovementDocumentPositionRepository movementDocumentPositionRepository)
        {
            _factory = factory;
            _movementDocumentPositionRepository = movementDocumentPositionRepository;
        }

        public async Task<MovementDocumentPositionDto> Handle(MovementDocumentPositionQuery request,
            CancellationToken cancellationToken)
        {
            // The unit of work is opened before the repository call and spans the mapping, so the
            // mapper still runs with the data access scope open.
            using (_factory.Create())
            {
                var position = await _movementDocumentPositionRepository.GetAsync(request.Id, cancellationToken);

                // A missing id gives the caller null rather than an exception, and the mapper is
                // never called with null.
                return position == null ? null : MovementDocumentPositionMapper.MapToDto(position);
            }
        }
    }
}
