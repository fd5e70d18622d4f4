/*
 * Answers a paged request for event occurrences. The handler opens a unit of work and counts the
 * occurrences that match the filter. It builds a ListDto from the filter's Page, PageSize and that
 * count, then fetches the matching occurrences and maps each one, passing the same filter into the
 * mapping. The count and the items come from two separate repository calls that read one filter.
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
    public class EventOccurrenceQuery : UserRequest<ListDto<EventOccurrenceDto>>
    {

        public EventOccurrenceQuery(EventOccurrenceFilterDto filter)
        {
            Filter = filter;
        }

        public EventOccurrenceFilterDto Filter { get; set; }
    }

    public class EventOccurrenceQueryHandler : IRequestHandler<EventOccurrenceQuery, ListDto<EventOccurrenceDto>>
    {
        private readonly EventOccurrenceRepository _eventOccurrenceRepository;
        private readonly UnitOfWorkFactory _factory;

        public EventOccurrenceQueryHandler(EventOccurrenceRepository eventOccurrenceRepository, UnitOfWorkFactory factory)
        {
            _eventOccurrenceRepository = eventOccurrenceRepository;
            _factory = factory;
        }

        public async Task<ListDto<EventOccurrenceDto>> Handle(EventOccurrenceQuery request, CancellationToken cancellationToken)
        {
            // worker is not read here; the using block scopes the unit of work around both
            // repository calls and disposes it on return or when a call throws.
            using (var worker = _factory.Create())
            {
                var count = await _eventOccurrenceRepository.CountAllAsync(request.Filter);
                // The ListDto is built from Page, PageSize and the total count before any items
                // are known; Items is assigned afterwards.
                var result = new ListDto<EventOccurrenceDto>(request.Filter.Page, request.Filter.PageSize, count);
                var occurrences = await _eventOccurrenceRepository.FindAllAsync(request.Filter);
                // Each occurrence is mapped with the request's filter as well, and ToList builds
                // the list before the unit of work is disposed.
                result.Items = occurrences.Select(x => x.MapToDto(request.Filter)).ToList();
                return result;
            }
        }
    }
}
