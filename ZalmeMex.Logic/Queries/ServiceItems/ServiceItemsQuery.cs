/*
 * A user request that carries a service item filter and expects a ListDto of ServiceItemDto back;
 * the constructor only stores the filter.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.ServiceItemService;

namespace ZalmeMex.Logic.Queries.ServiceItems
{
    public class ServiceItemsQuery : UserRequest<ListDto<ServiceItemDto>>
    {
        public ServiceItemFilterDto Filter { get; set; }

        public ServiceItemsQuery(ServiceItemFilterDto filter)
        {
            Filter = filter;
        }
    }
}
