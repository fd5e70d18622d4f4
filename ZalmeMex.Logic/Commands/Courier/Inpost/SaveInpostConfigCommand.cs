/*
 * Stores the InPost configuration DTO as a JSON setting of type Inpost. It reuses the first
 * existing setting, so repeated saves overwrite a row rather than add one.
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

namespace ZalmeMex.Logic.Commands.Courier.Inpost
{
    /// <summary>
    /// Carries the DTO: its Name becomes the setting's name and its full serialized form becomes
    /// the setting's value.
    /// </summary>
    public class SaveInpostConfigCommand : UserRequest<Unit>
    {
        public SaveInpostConfigCommand(InPostConfigDto inpostConfig)
        {
            InpostConfig = inpostConfig;
        }

        public InPostConfigDto InpostConfig { get; set; }
    }

    public class SaveInpostConfigCommandHandler : IRequestHandler<SaveInpostConfigCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly JsonSettingRepository _jsonSettingRepository;

        public SaveInpostConfigCommandHandler(UnitOfWorkFactory factory, JsonSettingRepository jsonSettingRepository)
        {
            _factory = factory;
            _jsonSettingRepository = jsonSettingRepository;
        }

        /// <summary>
        /// Updates the first stored InPost setting, or creates it; the whole DTO, token included,
        /// is stored as JSON.
        /// </summary>
        public async Task<Unit> Handle(SaveInpostConfigCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // Only the first Inpost setting found is reused, and any further ones stay as they
                // are; when there is none, a new JsonSetting is created and SaveOrUpdateAsync
                // inserts it.
                var setting = (await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.Inpost)).FirstOrDefault() ?? new JsonSetting();
                setting.Name = request.InpostConfig.Name;
                setting.Value = JsonConvert.SerializeObject(request.InpostConfig);
                // The type is set on every save, so a newly created setting is found by
                // FindByTypeAsync the next time.
                setting.SettingType = JsonSettingType.Inpost;
                await _jsonSettingRepository.SaveOrUpdateAsync(setting, cancellationToken);
                // Reached only when the save did not throw.
                worker.Complete();
                return Unit.Value;
            }
        }
    }
}
