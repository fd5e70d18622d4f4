/*
 * Returns one courier document as a DTO. It reads the document in a unit of work created with
 * (true, false) and maps it with a filter whose FetchAll is true. Mapping happens before the using
 * block ends, so whatever the mapper reads from the entity is read while the unit of work is still
 * open.
 */
using System.Threading.Tasks;
using System.Threading;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.ServiceInterfaces.CourierService;
using DtoMapper = ZalmeMex.Logic.DtoMappings.Courier.CourierDocumentMapper;

namespace ZalmeMex.Logic.Commands.Courier
{
    /// <summary>
    /// The request carries only the courier document id, and the handler answers it with a single
    /// DTO.
    /// </summary>
    public class CourierDocumentQuery : UserRequest<CourierDocumentDto>
    {
        public long Id { get; }

        public CourierDocumentQuery(long id)
        {
            Id = id;
        }
    }
    
    public class CourierDocumentQueryHandler : IRequestHandler<CourierDocumentQuery, CourierDocumentDto>
    {
        private readonly CourierDocumentRepository _courierDocumentRepository;
        private readonly UnitOfWorkFactory _factory;

        public CourierDocumentQueryHandler(CourierDocumentRepository courierDocumentRepository,
            UnitOfWorkFactory factory)
        {
            _courierDocumentRepository = courierDocumentRepository;
            _factory = factory;
        }

        public async Task<CourierDocumentDto> Handle(CourierDocumentQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true, false))
            {
                var courierDocument = await _courierDocumentRepository.GetAsync(request.Id, cancellationToken);

                // The filter is built here instead of coming from the caller, so this query always
                // asks the mapper for the full content.
                return DtoMapper.MapToDto(courierDocument, new CourierDocumentFilterDto {FetchAll = true});
            }
        }
    }
}
