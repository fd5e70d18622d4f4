/*
 * Returns the stored UPS configuration. The handler reads JSON settings of type Ups inside a unit
 * of work and deserializes the first one into an UpsConfigDto. The package status handler uses its
 * credentials and tracking URL.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.CourierService;
using JsonSettingTypeEnum = ZalmeMex.Common.Settings.JsonSettingType;

namespace ZalmeMex.Logic.Commands.Courier.Ups
{
    public class UpsConfigQuery : UserRequest<UpsConfigDto>
    {
    }

    public class UpsConfigQueryHandler : IRequestHandler<UpsConfigQuery, UpsConfigDto>
    {
        private readonly JsonSettingRepository _jsonSettingRepository;
        private readonly UnitOfWorkFactory _factory;

        public UpsConfigQueryHandler(JsonSettingRepository jsonSettingRepository, UnitOfWorkFactory factory)
        {
            _jsonSettingRepository = jsonSettingRepository;
            _factory = factory;
        }

        public async Task<UpsConfigDto> Handle(UpsConfigQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                var settings = await _jsonSettingRepository.FindByTypeAsync(JsonSettingTypeEnum.Ups);
                // With several UPS settings only the first returned is used.
                if (settings.Any())
                {
                    var setting = settings.First();
                    var model = JsonConvert.DeserializeObject<UpsConfigDto>(setting.Value);
                    return model;
                }

                // With no stored setting a default DTO is returned, so callers get default
                // (usually empty) credentials and URL rather than null.
                return new UpsConfigDto();
            }
        }
    }
}
