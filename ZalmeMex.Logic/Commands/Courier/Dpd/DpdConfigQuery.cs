/*
 * Loads the DPD API configuration, which is stored as a JSON setting, and turns it into a
 * DpdConfigDto. The handler opens a unit of work, asks the repository for settings of the DpdApi
 * type and deserializes the Value of the first one. When no such setting exists it returns a new
 * empty DpdConfigDto, so callers always receive an object.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Dpd
{
    public class DpdConfigQuery : UserRequest<DpdConfigDto>
    {
    }
    public class DpdConfigQueryHandler : IRequestHandler<DpdConfigQuery, DpdConfigDto>
    {
        private readonly JsonSettingRepository _jsonSettingRepository;
        private readonly UnitOfWorkFactory _factory;

        public DpdConfigQueryHandler(JsonSettingRepository jsonSettingRepository, UnitOfWorkFactory factory)
        {
            _jsonSettingRepository = jsonSettingRepository;
            _factory = factory;
        }

        public async Task<DpdConfigDto> Handle(DpdConfigQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(true))
            {
                var settings = await _jsonSettingRepository.FindByTypeAsync(Common.Settings.JsonSettingType.DpdApi);
                // When several settings of this type exist, only the first one returned is used.
                if (settings.Any())
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<DpdConfigDto>(settings.First().Value);
                return new DpdConfigDto();
            }
        }
    }
}
