/*
 * Returns the parameter DTOs of one event occurrence. The query carries a numeric id, and the
 * handler asks the repository for that occurrence's parameters inside a unit of work, then maps
 * each one to a DTO.
 */
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Events;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Events;
using ZalmeMex.ServiceInterfaces.EventService;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Queries.Events
{
    public class UserEventOccurrenceParametersQuery : UserRequest<IList<UserEventOccurenceParameterDto>>
    {
        public long Id { get; }
        public UserEventOccurrenceParametersQuery(long id)
        {
            Id = id;
        }
    }

    public class UserEventOccurrenceParametersQueryHandler : IRequestHandler<UserEventOccurrenceParametersQuery, IList<UserEventOccurenceParameterDto>>
    {
        private readonly UserEventOccurrenceParameterRepository _userEventOccurrenceParameterRepository;
        private readonly UnitOfWorkFactory _factory;
        public UserEventOccurrenceParametersQueryHandler(UserEventOccurrenceParameterRepository userEventOccurrenceParameterRepository, UnitOfWorkFactory factory)
        {
            _userEventOccurrenceParameterRepository = userEventOccurrenceParameterRepository;
            _factory = factory;
        }

        public async Task<IList<UserEventOccurenceParameterDto>> Handle(UserEventOccurrenceParametersQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The repository call is synchronous, and ToList builds the whole list before the
                // using block disposes the unit of work, so no deferred query runs after it
                // closes; the method awaits nothing, so it completes synchronously.
                return _userEventOccurrenceParameterRepository.FindByEventOccurrenceWithParameter(request.Id).Select(p => p.MapToDto()).ToList();
            }
        }
    }
}
