/*
 * Stores the Torritor API settings as one JSON setting record. The handler loads the first
 * TorritorApi record or creates one, copies the DTO's Name, serializes the whole DTO into Value,
 * and saves it inside a unit of work.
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

namespace ZalmeMex.Logic.Commands.Courier.Torritor
{
    public class SaveTorritorConfigCommand : UserRequest<Unit>
    {
        public SaveTorritorConfigCommand(TorritorConfigDto torritorConfig)
        {
            TorritorConfig = torritorConfig;
        }       

        public TorritorConfigDto TorritorConfig { get; set; }
    }

    public class SaveTorritorConfigCommandHandler : IRequestHandler<SaveTorritorConfigCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly JsonSettingRepository _jsonSettingRepository;

        public SaveTorritorConfigCommandHandler(UnitOfWorkFactory factory, JsonSettingRepository jsonSettingRepository)
        {
            _factory = factory;
            _jsonSettingRepository = jsonSettingRepository;
        }

        public async Task<Unit> Handle(SaveTorritorConfigCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // If several TorritorApi records exist, only the first is updated. With none, a
                // new JsonSetting is created, so later saves update that record.
                var setting = (await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.TorritorApi)).FirstOrDefault() ??
                              new JsonSetting();

                setting.Name = request.TorritorConfig.Name;
                setting.Value = JsonConvert.SerializeObject(request.TorritorConfig);
                // The type is set on every save so that a newly created record can be found by
                // TorritorConfigQuery, which looks records up by this type.
                setting.SettingType = JsonSettingType.TorritorApi;

                await _jsonSettingRepository.SaveOrUpdateAsync(setting, cancellationToken);

                // Complete is reached only after SaveOrUpdateAsync returns; an exception thrown
                // before it skips the call.
                worker.Complete();

                return Unit.Value;
            }
        }
    }
}
