/*
 * Stores the courier configuration as a JSON setting of type CourierGlsConfig, which
 * GlsConfigQueryHandler reads back. Inside one transaction it loads the existing setting or starts
 * a new one, overwrites its name and serialized value, and saves it.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Gls
{
    public class SaveGlsConfigCommandHandler : IRequestHandler<SaveGlsConfigCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly JsonSettingRepository _jsonSettingRepository;

        public SaveGlsConfigCommandHandler(UnitOfWorkFactory factory, JsonSettingRepository jsonSettingRepository)
        {
            _factory = factory;
            _jsonSettingRepository = jsonSettingRepository;
        }

        public async Task<Unit> Handle(SaveGlsConfigCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(inTransaction: true))
            {
                // Reusing the first existing setting updates it in place instead of adding
                // another. Readers take the first setting, so they see this value.
                var setting = (await _jsonSettingRepository.FindByTypeAsync(Common.Settings.JsonSettingType.CourierGlsConfig)).FirstOrDefault() ?? new JsonSetting();

                setting.Name = request.GlsConfig.Name;
                // The whole DTO, including User, Password and the status credentials, is
                // serialized into this one Value string.
                setting.Value = JsonConvert.SerializeObject(request.GlsConfig);
                setting.SettingType = Common.Settings.JsonSettingType.CourierGlsConfig;
                await _jsonSettingRepository.SaveOrUpdateAsync(setting, cancellationToken);
                worker.Complete();
            }
            return Unit.Value;
        }
    }
}
