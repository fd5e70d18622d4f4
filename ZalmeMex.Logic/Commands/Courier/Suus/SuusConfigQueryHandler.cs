/*
 * Answers SuusConfigQuery by reading Suus JSON settings inside a unit of work and deserializing
 * the first one into a SuusConfigDto. Handlers that send SuusConfigQuery take credentials, address
 * and types from the result.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.CourierService;
using JsonSettingTypeEnum = ZalmeMex.Common.Settings.JsonSettingType;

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
                var settings = await _jsonSettingRepository.FindByTypeAsync(JsonSettingTypeEnum.Suus);
                // With several Suus settings the first returned is used; with none, a new DTO with
                // default property values is returned instead of null.
                return settings.Any() ? JsonConvert.DeserializeObject<SuusConfigDto>(settings.First().Value) : new SuusConfigDto();
            }
        }
    }
}
