/*
 * Returns every movement document position that matches a filter, mapped to DTOs. The query holds
 * the filter in a settable property. The handler opens a unit of work, asks the repository for the
 * matching entities and maps each one inside that scope. Unlike the document list, no count, page
 * or page total is built; the caller gets a plain list. The mobile position handler reaches this
 * handler through the mediator.
 */
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Movement;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Movement;
using ZalmeMex.ServiceInterfaces.MovementService;

namespace ZalmeMex.Logic.Queries.Movements
{
    public class MovementDocumentPositionsQuery : UserRequest<IList<MovementDocumentPositionDto>>
    {
        public MovementDocumentPositionsQuery(MovementDocumentPositionFilterDto filter)
        {
            Filter = filter;
        }

        public MovementDocumentPositionFilterDto Filter { get; set; }
    }

    public class MovementDocumentPositionsQueryHandler : IRequestHandler<MovementDocumentPositionsQuery, IList<MovementDocumentPositionDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MovementDocumentPositionRepository _movementDocumentPositionRepository;

        public MovementDocumentPositionsQueryHandler(UnitOfWorkFactory factory, MovementDocumentPositionRepository movementDocumentPositionRepository)
        {
            _factory = factory;
            _movementDocumentPositionRepository = movementDocumentPositionRepository;
        }

        public async Task<IList<MovementDocumentPositionDto>> Handle(MovementDocumentPositionsQuery request,
            CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                // The filter is passed to the repository as it stands; this handler doesn't read
                // or change it.
                var positions = await _movementDocumentPositionRepository.FindAllAsync(request.Filter);

                // ToList runs the mapping before the using block ends, so no entity is touched
                // after the unit of work is disposed. An empty result gives an empty list.
                return positions.Select(x => MovementDocumentPositionMapper.MapToDto(x)).ToList();
            }
        }
    }
}
