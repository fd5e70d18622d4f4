/*
 * Answers a SuusConfigQuery by reading the JSON setting stored under the CourierCredentials type
 * inside a unit of work and deserializing its value into a SuusConfigDto.
 */
using MediatR;
using Newtonsoft.Json;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Suus
{
    public class SuusConfigQueryHandler : IRequestHandler<SuusConfigQuery, SuusConfigDto>
    {
        private readonly JsonSettingRepository _jsonSettingRepository;
        private readonly UnitOfWorkFactory _factory;

        public SuusConfigQueryHandler(JsonSettingRepository jsonSettingRepository, UnitOfWorkFactory factory)
        {
            _jsonSettingRepository = jsonSettingRepository;
            _factory = factory;
        }

        public async Task<SuusConfigDto> Handle(SuusConfigQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                var setting = await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.CourierCredentials);

                // If several settings of that type exist, only the first one's Value is read. If
                // none exist, callers get a new default SuusConfigDto instead of null.
                return setting.Any() ? JsonConvert.DeserializeObject<SuusConfigDto>(setting.First().Value) : new SuusConfigDto();
            }

        }
    }
}
