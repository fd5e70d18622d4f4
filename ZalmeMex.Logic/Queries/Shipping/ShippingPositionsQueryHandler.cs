/*
 * Answers ShippingPositionsQuery with one page of shipping document positions plus paging totals.
 * Inside one unit of work it counts all positions matching the filter and derives the page count.
 * It then loads only the requested page and maps each position with the same filter.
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
    public class ShippingPositionsQueryHandler : IRequestHandler<ShippingPositionsQuery, ShippingPositionListDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;

        public ShippingPositionsQueryHandler(UnitOfWorkFactory factory, ShippingDocumentPositionRepository shippingDocumentPositionRepository)
        {
            _factory = factory;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
        }

        public async Task<ShippingPositionListDto> Handle(
            ShippingPositionsQuery request, CancellationToken cancellationToken)
        {
            var result = new ShippingPositionListDto();

            using (_factory.Create())
            {
                result.Count = await _shippingDocumentPositionRepository.CountAllAsync(request.Filter);
                // This rounds up: 41 positions with PageSize 20 gives (41 + 19) / 20 = 3 pages.
                // PageSize must be positive.
                result.Pages = ((int)result.Count + request.Filter.PageSize - 1) / request.Filter.PageSize;
                result.Page = request.Filter.Page;

                var items = await _shippingDocumentPositionRepository.FindAllAsync(request.Filter, cancellationToken);

                // Items holds only the current page, while Count covers every match.
                result.Items = items.Select(x => x.MapToDto(request.Filter)).ToList();
            }

            return result;
        }
    }
}
