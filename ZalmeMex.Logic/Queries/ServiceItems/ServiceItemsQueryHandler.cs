/*
 * Builds one page of service items for a filter. The handler counts all matches, derives the page
 * count, echoes the requested page, then loads and maps items with the same filter. Both
 * repository calls share one read-only unit of work.
 */
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.ServiceItems;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.ServiceItems;
using ZalmeMex.Logic.Repositories.ServiceItems;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.ServiceItemService;

namespace ZalmeMex.Logic.Queries.ServiceItems
{
    public class ServiceItemsQueryHandler : IRequestHandler<ServiceItemsQuery, ListDto<ServiceItemDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly ServiceItemRepository _serviceItemRepository;

        public ServiceItemsQueryHandler(UnitOfWorkFactory factory, ServiceItemRepository serviceItemRepository)
        {
            _factory = factory;
            _serviceItemRepository = serviceItemRepository;
        }

        public async Task<ListDto<ServiceItemDto>> Handle(ServiceItemsQuery request, CancellationToken cancellationToken)
        {
            // The result is created outside the using and returned after disposal; by then its
            // items are already mapped DTOs.
            ListDto<ServiceItemDto> result = new ListDto<ServiceItemDto>();

            using (_factory.Create(readOnly: true))
            {
                result.Count = await _serviceItemRepository.CountAllAsync(request.Filter);
                // This is ceiling division: Count 45 with PageSize 20 gives (45 + 19) / 20 = 3,
                // Count 40 gives 2, and Count 0 gives 0. PageSize must not be zero.
                result.Pages = ((int)result.Count + request.Filter.PageSize - 1) / request.Filter.PageSize;
                // Page is copied from the filter unchanged and is not clamped to Pages.
                result.Page = request.Filter.Page;
                IList<ServiceItem> serviceItems = await _serviceItemRepository.FindAllAsync(request.Filter);
                result.Items = serviceItems.Select(x => ServiceItemMapper.MapToDto(x)).ToList();
            }

            return result;
        }
    }
}
