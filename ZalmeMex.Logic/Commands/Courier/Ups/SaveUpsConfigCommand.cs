/*
 * Saves the UPS configuration as a single JSON setting. It overwrites the first existing setting
 * of the UpsConfig type or creates a new one when none exists, inside a completed unit of work.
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

namespace ZalmeMex.Logic.Commands.Courier.Ups
{
    /// <summary>
    /// Request carrying the full configuration DTO to store.
    /// </summary>
    public class SaveUpsConfigCommand : UserRequest<Unit>
    {
        public SaveUpsConfigCommand(UpsConfigDto upsConfig)
        {
            UpsConfig = upsConfig;
        }

        public UpsConfigDto UpsConfig { get; set; }
    }
    
    public class SaveUpsConfigCommandHandler : IRequestHandler<SaveUpsConfigCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly JsonSettingRepository _jsonSettingRepository;

        public SaveUpsConfigCommandHandler(UnitOfWorkFactory factory, JsonSettingRepository jsonSettingRepository)
        {
            _factory = factory;
            _jsonSettingRepository = jsonSettingRepository;
        }

        public async Task<Unit> Handle(SaveUpsConfigCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // When several settings of this type exist, only the first returned is updated;
                // when none exists, a new entity is created and then inserted by SaveOrUpdate.
                var upsConfigSetting = (await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.UpsConfig))
                    .FirstOrDefault() ?? new JsonSetting();

                upsConfigSetting.Name = request.UpsConfig.Name;
                // The whole DTO, Name included, is serialized into Value, and this JSON replaces
                // the previous content completely rather than being merged with it.
                upsConfigSetting.Value = JsonConvert.SerializeObject(request.UpsConfig);
                // The type is set on every save so that a newly created entity is found by the
                // same type lookup next time.
                upsConfigSetting.SettingType = JsonSettingType.UpsConfig;
                
                await _jsonSettingRepository.SaveOrUpdateAsync(upsConfigSetting, cancellationToken);

                // Commits the save; an exception before this line leaves the unit of work
                // uncompleted.
                worker.Complete();

                return Unit.Value;
            }
        }
    }
}
