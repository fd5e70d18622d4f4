/*
 * Stores the Gel configuration as a JSON setting. The handler reuses the first existing
 * GelToConfig setting or creates a new one, then overwrites its name, serialized value and type.
 * It saves the setting and completes the unit of work, so repeated saves keep targeting one
 * record, and GelConfigQueryHandler reads it back.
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

namespace ZalmeMex.Logic.Commands.Courier.Gel
{
  public class SaveGelConfigCommand : UserRequest<Unit>
  {
    public GelConfigDto GelConfig { get; set; }

    public SaveGelConfigCommand(GelConfigDto gelConfig)
    {
      GelConfig = gelConfig;
    }
  }

  public class SaveGelConfigCommandHandler : IRequestHandler<SaveGelConfigCommand, Unit>
  {
    private readonly UnitOfWorkFactory _factory;
    private readonly JsonSettingRepository _jsonSettingRepository;

    public SaveGelConfigCommandHandler(UnitOfWorkFactory factory, JsonSettingRepository jsonSettingRepository)
    {
      _factory = factory;
      _jsonSettingRepository = jsonSettingRepository;
    }

    public async Task<Unit> Handle(SaveGelConfigCommand request, CancellationToken cancellationToken)
    {
      using (var worker = _factory.Create())
      {
        // If several GelToConfig settings exist, only the first returned is overwritten; the
        // config query likewise takes the first element.
        var setting = ((await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.GelToConfig)).FirstOrDefault()) ?? new JsonSetting();
        setting.Name = request.GelConfig.Name;
        setting.Value = JsonConvert.SerializeObject(request.GelConfig);
        setting.SettingType = JsonSettingType.GelToConfig;
        await _jsonSettingRepository.SaveOrUpdateAsync(setting, cancellationToken);
        worker.Complete();
        return Unit.Value;
      }
    }
  }
}
