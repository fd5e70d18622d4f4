/*
 * Returns a paged list of user event occurrences. The handler counts the occurrences that match
 * the filter, builds a ListDto from the filter's Page, PageSize and that count, then fetches the
 * matches and maps each one to a DTO. Both repository calls receive the cancellation token, and
 * the mapping takes no filter.
 */
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Events;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Events;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.EventService;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Queries.Events
{
    public class UserEventOccurrencesQuery : UserRequest<ListDto<UserEventOccurrenceDto>>
    {
        public UserEventOccurrencesQuery(UserEventOccurrenceFilterDto filter)
        {
            Filter = filter;
        }

        public UserEventOccurrenceFilterDto Filter { get; set; }
    }

    public class UserEventOccurrencesQueryHandler : IRequestHandler<UserEventOccurrencesQuery, ListDto<UserEventOccurrenceDto>>
    {
        private readonly UserEventOccurrenceRepository _userEventOccurrenceRepository;
        private readonly UnitOfWorkFactory _factory;

        public UserEventOccurrencesQueryHandler(UserEventOccurrenceRepository userEventOccurrenceRepository, UnitOfWorkFactory factory)
        {
            _userEventOccurrenceRepository = userEventOccurrenceRepository;
            _factory = factory;
        }

        public async Task<ListDto<UserEventOccurrenceDto>> Handle(UserEventOccurrencesQuery request, CancellationToken cancellationToken)
        {
            // The unit of work wraps both repository calls, so they run in one scope; it is
            // disposed when the result returns or when a call throws.
            using (var worker = _factory.Create())
            {
                // The total is counted first because the ListDto constructor needs it; the
                // occurrences fetched next are assigned to Items afterwards.
                var count = await _userEventOccurrenceRepository.CountAllAsync(request.Filter,cancellationToken);
                var result = new ListDto<UserEventOccurrenceDto>(request.Filter.Page, request.Filter.PageSize, count);
                var occurrences = await _userEventOccurrenceRepository.FindAllAsync(request.Filter, cancellationToken);
                result.Items = occurrences.Select(x => x.MapToDto()).ToList();
                return result;
            }
        }
    }
}
