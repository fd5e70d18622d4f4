/*
 * Fetches one delivery document position by id and maps it to a DeliveryDocumentPositionDto with a
 * FetchAll filter. Both steps run inside a unit of work created for the call.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Queries.Deliveries
{
    public class DeliveryPositionQuery : UserRequest<DeliveryDocumentPositionDto>
    {
        /// <summary>
        /// Get-only; set once by the constructor.
        /// </summary>
        public long Id { get; }

        public DeliveryPositionQuery(long id)
        {
            Id = id;
        }
    }
    
    public class DeliveryPositionQueryHandler : IRequestHandler<DeliveryPositionQuery, DeliveryDocumentPositionDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryDocumentPositionRepository _deliveryDocumentPositionRepository;
        

        public DeliveryPositionQueryHandler (UnitOfWorkFactory factory, DeliveryDocumentPositionRepository deliveryDocumentPositionRepository)
        {
            _factory = factory;
            _deliveryDocumentPositionRepository = deliveryDocumentPositionRepository;
        }

        public async Task <DeliveryDocumentPositionDto> Handle(DeliveryPositionQuery request, CancellationToken cancellationToken)
        {
            // The mapping happens before the using block ends, so the unit is still alive while
            // the entity is read.
            using (_factory.Create (true, false))
            {
                // The cancellation token is forwarded to the repository lookup.
                var item = await _deliveryDocumentPositionRepository.GetAsync(request.Id, cancellationToken);

                return DeliveryDocumentPositionMapper.MapToDto(item, new DeliveryDocumentPositionFilterDto { FetchAll = true });
            }
        }
    }
}
