/*
 * Handles SaveWorkerConfigCommand through MediatR by storing the whole worker configuration as one
 * JSON setting of type Worker. Inside a unit of work it loads or creates that setting, overwrites
 * its name and serialized value, saves it and then completes the unit of work.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Common.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.Logic.Repositories.Settings;

namespace ZalmeMex.Logic.Commands.Worker
{
    public class SaveWorkerConfigCommandHandler : IRequestHandler<SaveWorkerConfigCommand, MediatR.Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly JsonSettingRepository _jsonSettingRepository;
        public SaveWorkerConfigCommandHandler(UnitOfWorkFactory factory, JsonSettingRepository jsonSettingRepository)
        {
            _factory = factory;
            _jsonSettingRepository = jsonSettingRepository;
        }

        public async Task<Unit> Handle(SaveWorkerConfigCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // Only the first Worker setting found is updated. If none exists, a new
                // JsonSetting is created, so the call inserts instead of updating.
                var setting = (await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.Worker)).FirstOrDefault() ?? new JsonSetting();
                setting.Name = request.Config.Name;
                setting.Value = JsonConvert.SerializeObject(request.Config);
                setting.SettingType = JsonSettingType.Worker;
                await _jsonSettingRepository.SaveOrUpdateAsync(setting, cancellationToken);
                // This line is reached only if the save did not throw; on an exception the unit of
                // work is disposed without Complete being called.
                worker.Complete();
            }
            return Unit.Value;
        }
    }
}
