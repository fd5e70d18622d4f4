/*
 * Reads the worker configuration stored as a JSON setting and returns it as a WorkerConfigDto.
 * When no such setting exists, it falls back to a new default instance.
 */
using ZalmeMex.Common.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.Worker;
using Newtonsoft.Json;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;

namespace ZalmeMex.Logic.Queries.Worker
{
    public class WorkerConfigQuery : UserRequest<WorkerConfigDto>
    {
    }

    public class WorkerConfigQueryHandler : IRequestHandler<WorkerConfigQuery, WorkerConfigDto>
    {
        private readonly JsonSettingRepository _jsonSettingRepository;
        private readonly UnitOfWorkFactory _factory;

        public WorkerConfigQueryHandler(
            JsonSettingRepository jsonSettingRepository,
            UnitOfWorkFactory factory
        )
        {
            _jsonSettingRepository = jsonSettingRepository;
            _factory = factory;
        }

        public async Task<WorkerConfigDto> Handle(WorkerConfigQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                // The settings are looked up by JsonSettingType.Worker inside the unit of work,
                // and the stored Value is the JSON text deserialized below.
                var settings = await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.Worker);

                // When several Worker settings exist, only the first one returned is used. With
                // none, the handler returns a new WorkerConfigDto with its default values instead
                // of null.
                return settings.Any()
                    ? JsonConvert.DeserializeObject<WorkerConfigDto>(settings.First().Value)
                    : new WorkerConfigDto();
            }
        }
    }
}
