/*
 * Returns one page of user events as a list DTO, with the total count of matches. The handler
 * counts first and builds the ListDto from the filter's Page and PageSize. It then fetches the
 * matching events with the same filter and maps them.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Events;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Events;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.EventService;

namespace ZalmeMex.Logic.Queries.Events
{
    public class UserEventsQuery : UserRequest<ListDto<UserEventDto>>
    {
        public UserEventsQuery(UserEventFilterDto filter)
        {
            Filter = filter;
        }

        public UserEventFilterDto Filter { get; set; }
    }

    public class UserEventsQueryHandler : IRequestHandler<UserEventsQuery, ListDto<UserEventDto>>
    {
        private readonly UserEventRepository _userEventRepository;
        private readonly UnitOfWorkFactory _factory;

        public UserEventsQueryHandler(UserEventRepository userEventRepository, UnitOfWorkFactory factory)
        {
            _userEventRepository = userEventRepository;
            _factory = factory;
        }

        public async Task<ListDto<UserEventDto>> Handle(UserEventsQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The total is taken before the items are read. Both calls use the same filter
                // inside one unit of work.
                var count = await _userEventRepository.CountAllAsync(request.Filter, cancellationToken);
                var result = new ListDto<UserEventDto>(request.Filter.Page, request.Filter.PageSize, count);

                var queryFirst = await _userEventRepository.FindAllAsync(request.Filter, cancellationToken);
                // The mapper is given the filter as well as each event, so the filter can shape
                // each DTO.
                result.Items = queryFirst.Select(x => UserEventMapper.MapToDto(x, request.Filter)).ToList();

                return result;
            }
        }
    }
}
