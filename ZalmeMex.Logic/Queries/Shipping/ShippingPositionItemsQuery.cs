/*
 * Returns one page of shipping position items plus paging totals for a caller-supplied filter. The
 * handler counts all matches and derives the page count from that total. It then fetches and maps
 * only the requested page, all within one unit of work.
 */
using System.Linq;
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Queries.Shipping
{
    public class ShippingPositionItemsQuery : UserRequest<ShippingPositionItemListDto>
    {
        public ShippingPositionItemFilterDto Filter { get; }

        public ShippingPositionItemsQuery(ShippingPositionItemFilterDto filter)
        {
            Filter = filter;
        }
    }

    public class ShippingPositionItemsQueryHandler : IRequestHandler<ShippingPositionItemsQuery, ShippingPositionItemListDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingPositionItemRepository _shippingPositionItemRepository;

        public ShippingPositionItemsQueryHandler(UnitOfWorkFactory factory, ShippingPositionItemRepository shippingPositionItemRepository)
        {
            _factory = factory;
            _shippingPositionItemRepository = shippingPositionItemRepository;
        }

        public async Task<ShippingPositionItemListDto> Handle(
            ShippingPositionItemsQuery request, CancellationToken cancellationToken)
        {
            var result = new ShippingPositionItemListDto();

            using (_factory.Create())
            {
                // Count uses the same filter as the page fetch but covers every page, while Items
                // holds only the current page.
                result.Count = await _shippingPositionItemRepository.CountAllAsync(request.Filter);
                // This is ceiling division on the total count: 25 items with PageSize 10 gives (25
                // + 9) / 10 = 3 pages, and 0 items gives 0. PageSize must be positive.
                result.Pages = ((int)result.Count + request.Filter.PageSize - 1) / request.Filter.PageSize;
                result.Page = request.Filter.Page;

                var items = await _shippingPositionItemRepository.FindAllAsync(request.Filter, cancellationToken);

                // The same filter is passed on to each item's mapping.
                result.Items = items.Select(x => x.MapToDto(request.Filter)).ToList();
            }

            return result;
        }
    }
}
