/*
 * Reads the stored courier settings as a MediatR query. Inside a unit of work it loads the JSON
 * settings of type DhlKurier and deserializes one of them into a DhlConfigDto. Callers such as the
 * label handler send DhlConfigQuery and always get an object back, never null.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Dhl
{
    public class DhlConfigQuery : UserRequest<DhlConfigDto>
    {
    }

    public class DhlConfigQueryHandler : IRequestHandler<DhlConfigQuery, DhlConfigDto>
    {
        private readonly JsonSettingRepository _jsonSettingRepository;
        private readonly UnitOfWorkFactory _factory;

        public DhlConfigQueryHandler(JsonSettingRepository jsonSettingRepository, UnitOfWorkFactory factory)
        {
            _jsonSettingRepository = jsonSettingRepository;
            _factory = factory;
        }

        public async Task<DhlConfigDto> Handle(DhlConfigQuery request, CancellationToken cancellationToken)
        {
            // The unit-of-work scope must be open while the repository reads, and it is disposed
            // on both return paths.
            using (_factory.Create())
            {
                var jsonSettings = await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.DhlKurier);
                if (jsonSettings.Any())
                {
                    // If several DhlKurier rows exist, only the first one is used and the others
                    // are ignored.
                    return JsonConvert.DeserializeObject<DhlConfigDto>(jsonSettings.First().Value);
                }

                // With no stored setting, callers get a default DTO, so Username, Password and
                // ServiceUrl hold their default values.
                return new DhlConfigDto();
            }
        }
    }
}
