/*
 * Reads the postal service configuration from the JSON settings store inside a unit of work. The
 * first setting of the PolishPost type is deserialized into PolishPostConfigDto. When none is
 * stored, a freshly constructed default DTO is returned instead of null, so callers never need a
 * null check.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Common.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.PolishPost
{
    public class PolishPostConfigQueryHandler : IRequestHandler<PolishPostConfigQuery, PolishPostConfigDto>
    {
        private readonly JsonSettingRepository _jsonSettingRepository;
        private readonly UnitOfWorkFactory _factory;

        public PolishPostConfigQueryHandler(JsonSettingRepository jsonSettingRepository, UnitOfWorkFactory factory)
        {
            _jsonSettingRepository = jsonSettingRepository;
            _factory = factory;
        }

        public async Task<PolishPostConfigDto> Handle(PolishPostConfigQuery request, CancellationToken cancellationToken)
        {
            // The repository read is scoped to a unit of work; Complete is never called because
            // this path only reads.
            using (_factory.Create())
            {
                var jsonSettings = await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.PolishPost);

                // Only the first match is read, which is the same record that
                // SavePolishPostConfigCommandHandler overwrites.
                return jsonSettings.Any() ? JsonConvert.DeserializeObject<PolishPostConfigDto>(jsonSettings.First().Value) : new PolishPostConfigDto();
            }
        }
    }
}
