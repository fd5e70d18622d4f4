/*
 * Stores the DHL configuration as one JSON setting row. Inside a transactional unit of work, the
 * handler takes the first setting of the DhlConfiguration type, or a new JsonSetting when none
 * exists. It overwrites the setting's name, serialized value and type, then saves or updates it
 * and completes the unit of work.
 */
using MediatR;
using Newtonsoft.Json;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.CourierService;
using Unit = MediatR.Unit;

namespace ZalmeMex.Logic.Commands.Courier.Dhl
{
    public class SaveDhlConfigCommand : UserRequest<Unit>
    {
        public SaveDhlConfigCommand(DhlConfigDto config)
        {
            Config = config;
        }

        public DhlConfigDto Config { get; set; }
    }

    public class
        SaveDhlConfigCommandHandler : IRequestHandler<SaveDhlConfigCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly JsonSettingRepository _jsonSettingRepository;

        public SaveDhlConfigCommandHandler(UnitOfWorkFactory factory,
            JsonSettingRepository jsonSettingRepository)
        {
            _factory = factory;
            _jsonSettingRepository = jsonSettingRepository;
        }

        public async Task<Unit> Handle(SaveDhlConfigCommand request,
            CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(inTransaction: true))
            {
                // Only the first setting of this type is reused; if several exist, the others are
                // left unchanged.
                var dhlConfig = (await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.DhlConfiguration))
                    .FirstOrDefault() ?? new JsonSetting();

                dhlConfig.Name = request.Config.Name;
                // The whole DTO is serialized with Json.NET, so the stored value replaces the
                // previous configuration entirely instead of merging fields.
                dhlConfig.Value = JsonConvert.SerializeObject(request.Config);
                dhlConfig.SettingType = JsonSettingType.DhlConfiguration;

                await _jsonSettingRepository.SaveOrUpdateAsync(dhlConfig, cancellationToken);

                worker.Complete();
                return Unit.Value;
            }
        }
    }
}
