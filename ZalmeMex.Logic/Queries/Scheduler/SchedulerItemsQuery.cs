/*
 * Reads the scheduler configuration, stored as JSON text in settings of type Scheduler, and
 * deserializes it into a collection of SchedulerItemDto. An empty list is returned when no such
 * setting exists.
 */
using MediatR;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.Scheduler;

namespace ZalmeMex.Logic.Queries.Scheduler
{
    /// <summary>
    /// The request carries no parameters; every call returns the same stored configuration.
    /// </summary>
    public class SchedulerItemsQuery : UserRequest<ICollection<SchedulerItemDto>>
    {

    }

    public class SchedulerItemsQueryHandler : IRequestHandler<SchedulerItemsQuery, ICollection<SchedulerItemDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly JsonSettingRepository _jsonSettingRepository;

        public SchedulerItemsQueryHandler(UnitOfWorkFactory factory, JsonSettingRepository jsonSettingRepository)
        {
            _factory = factory;
            _jsonSettingRepository = jsonSettingRepository;
        }

        public async Task<ICollection<SchedulerItemDto>> Handle(SchedulerItemsQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(readOnly: true))
            {
                IList<JsonSetting> settings = await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.Scheduler);

                // Only the first Scheduler setting is read and any others are ignored. A stored
                // JSON value of "null" deserializes to null, so the result is not guaranteed to be
                // non-null.
                return settings.Any() ? JsonConvert.DeserializeObject<ICollection<SchedulerItemDto>>(settings.First().Value) : new List<SchedulerItemDto>();
            }
        }
    }
}
