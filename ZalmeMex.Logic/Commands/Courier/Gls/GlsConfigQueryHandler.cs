/*
 * Loads the courier configuration from the JSON settings store. Inside a unit of work it reads
 * settings of type CourierGlsConfig and deserializes the Value of the first one into a
 * GlsConfigDto.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Common.Settings;
using ZalmeMex.Logic.Commands.Courier.Gel;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Gls
{
    public class GlsConfigQueryHandler : IRequestHandler<GlsConfigQuery, GlsConfigDto>
    {
		private readonly JsonSettingRepository _jsonSettingRepository;
        private readonly UnitOfWorkFactory _factory;

        public GlsConfigQueryHandler(JsonSettingRepository jsonSettingRepository, UnitOfWorkFactory factory)
        {
	        _jsonSettingRepository = jsonSettingRepository;
            _factory = factory;
        }

        public async Task<GlsConfigDto> Handle(GlsConfigQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                var setting = await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.CourierGlsConfig);
                // With no stored setting, a default-constructed GlsConfigDto is returned rather
                // than null. If several settings exist, only the first is used, which matches the
                // record SaveGlsConfigCommandHandler overwrites.
                return setting.Any() ? JsonConvert.DeserializeObject<GlsConfigDto>(setting.First().Value) : new GlsConfigDto();
            }
        }
    }
}
