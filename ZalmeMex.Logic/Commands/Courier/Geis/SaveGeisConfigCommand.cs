/*
 * Stores the Geis courier configuration as one JSON setting row. The handler loads the first
 * setting of the GeisCourier type, or a new one if none exists, fills it from the DTO and saves it
 * inside a single unit of work, so repeated saves update that row instead of adding another.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Geis
{
    public class SaveGeisConfigCommand : UserRequest<Unit>
    {
        public SaveGeisConfigCommand(GeisConfigDto geisConfig)
        {
            GeisConfig = geisConfig;
        }

        public GeisConfigDto GeisConfig { get; set; }
    }

    internal class SaveGeisConfigCommandHandler : IRequestHandler<SaveGeisConfigCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly JsonSettingRepository _jsonSettingRepository;

        public SaveGeisConfigCommandHandler(UnitOfWorkFactory factory, JsonSettingRepository jsonSettingRepository)
        {
            _factory = factory;
            _jsonSettingRepository = jsonSettingRepository;
        }

        public async Task<Unit> Handle(SaveGeisConfigCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false))
            {
                // If several GeisCourier settings exist, only the first one returned is
                // overwritten; if there are none, a fresh JsonSetting is created and saved as new.
                var setting = (await _jsonSettingRepository.FindByTypeAsync(Common.Settings.JsonSettingType.GeisCourier)).FirstOrDefault()
                              ?? new JsonSetting();
                setting.Name = request.GeisConfig.Name;
                // The whole DTO is serialized into Value, so it holds every field and not just the
                // Name copied to its own column.
                setting.Value = JsonConvert.SerializeObject(request.GeisConfig);
                setting.SettingType = Common.Settings.JsonSettingType.GeisCourier;

                await _jsonSettingRepository.SaveOrUpdateAsync(setting, cancellationToken);
                // Complete is reached only after the save succeeds; an exception leaves the unit
                // of work uncompleted when it is disposed.
                worker.Complete();

                return Unit.Value;
            }
        }
    }
}
