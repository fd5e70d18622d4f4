using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Common.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Inpost
{
    /// <summary>
    /// Has no parameters; the handler reads the single stored InPost setting.
    /// </summary>
    public class InpostConfigQuery : UserRequest<InPostConfigDto>
    {
    }

    public class InpostConfigQueryHandler : IRequestHandler<InpostConfigQuery, InPostConfigDto>
    {
        private readonly JsonSettingRepository _jsonSettingRepository;
        private readonly UnitOfWorkFactory _factory;

        public InpostConfigQueryHandler(JsonSettingRepository jsonSettingRepository, UnitOfWorkFactory factory)
        {
            _jsonSettingRepository = jsonSettingRepository;
            _factory = factory;
        }

        /// <summary>
        /// An empty config (with its default address and document settings) is returned when
        /// nothing is stored.
        /// </summary>
        public async Task<InPostConfigDto> Handle(InpostConfigQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                var settings = await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.Inpost);
                return settings.Any() ? JsonConvert.DeserializeObject<InPostConfigDto>(settings.First().Value) : new InPostConfigDto();
            }
        }
    }
}
