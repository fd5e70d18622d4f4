/*
 * Defines the paged request for delivery position items and its handler. The handler counts the
 * items matching the filter and computes the page count by ceiling division. It then fetches and
 * maps the requested page using the same filter.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using MediatR;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Queries.Deliveries
{
    public class DeliveryPositionItemsQuery : UserRequest<DeliveryPositionItemListDto>
    {
        /// <summary>
        /// Get-only, so the filter is fixed at construction. The handler reads Page and PageSize
        /// from it.
        /// </summary>
        public DeliveryPositionItemFilterDto Filter { get; }

        public DeliveryPositionItemsQuery (DeliveryPositionItemFilterDto filter)
        {
            Filter = filter;
        }
    }
    
    public class DeliveryPositionItemsQueryHandler : IRequestHandler<DeliveryPositionItemsQuery, DeliveryPositionItemListDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryPositionItemRepository _deliveryPositionItemRepository;

        public DeliveryPositionItemsQueryHandler (UnitOfWorkFactory factory, DeliveryPositionItemRepository deliveryPositionItemRepository)
        {
            _factory = factory;
            _deliveryPositionItemRepository = deliveryPositionItemRepository;
        }

        public async Task <DeliveryPositionItemListDto> Handle(DeliveryPositionItemsQuery request, CancellationToken cancellationToken)
        {
            var result = new DeliveryPositionItemListDto();

            // The unit isn't referenced. It stays open across the count, the fetch and the
            // mapping.
            using (_factory.Create (true, false))
            {
                result.Count = await _deliveryPositionItemRepository.CountAllAsync(request.Filter);
                // Count is cast to int before dividing. For example, Count 101 with PageSize 50
                // gives (101 + 49) / 50 = 3 pages. A PageSize of 0 makes this division throw.
                result.Pages = ((int) result.Count + request.Filter.PageSize - 1) / request.Filter.PageSize;
                result.Page = request.Filter.Page;

                // Unlike the count call, the fetch receives the cancellation token.
                var dbResult = await _deliveryPositionItemRepository.FindAllAsync(request.Filter, cancellationToken);

                result.Items = dbResult.Select(x => DeliveryPositionItemMapper.MapToDto(x, request.Filter)).ToList();
            }

            return result;

        }
    }
}
