/*
 * Returns the parameters of one user event as DTOs. The handler queries the session directly,
 * without the injected repository. It keeps the parameter rows whose owning event id equals
 * request.Id and loads them in full before mapping each one.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Events;
using ZalmeMex.Logic.Repositories.Events;
using ZalmeMex.ServiceInterfaces.EventService;

namespace ZalmeMex.Logic.Queries.Events
{
    class UserEventParametersQueryHandler : IRequestHandler<UserEventParametersQuery, System.Collections.Generic.ICollection<UserEventParameterDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserEventParameterRepository _userEventParameterRepository;

        public UserEventParametersQueryHandler(UnitOfWorkFactory factory, UserEventParameterRepository userEventParameterRepository)
        {
            _factory = factory;
            _userEventParameterRepository = userEventParameterRepository;
        }

        public async Task<System.Collections.Generic.ICollection<UserEventParameterDto>> Handle(UserEventParametersQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // ToListAsync runs the query while the unit of work is still open. Mapping then
                // works on rows that are already loaded. An unknown id gives an empty list.
                var dataModels = await worker.Session.Query<DataModel.Events.UserEventParameter>().Where(x => x.UserEvent.Id == request.Id).ToListAsync(cancellationToken);

                return dataModels.Select(x => UserEventParameterMapper.MapToDto(x)).ToList();
            }
        }
    }
}
