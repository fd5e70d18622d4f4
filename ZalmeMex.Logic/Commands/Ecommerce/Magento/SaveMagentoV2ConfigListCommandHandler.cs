/*
 * Makes the stored Magento V2 configurations match the request's list, reconciling by Name: each
 * DTO updates the stored JSON setting with its Name or creates one if none exists, and every
 * stored setting left unmatched is deleted before the unit of work is completed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.Logic.Repositories.Settings;

namespace ZalmeMex.Logic.Commands.Ecommerce.Magento;

public class SaveMagentoV2ConfigListCommand : UserRequest<Unit>
{
    public SaveMagentoV2ConfigListCommand(IList<MagentoV2ConfigDto> configList)
    {
        ConfigList = configList;
    }

    public ICollection<MagentoV2ConfigDto> ConfigList { get; set; }
}

public class SaveMagentoV2ConfigListCommandHandler : IRequestHandler<SaveMagentoV2ConfigListCommand, Unit>
{
    private readonly JsonSettingRepository _jsonSettingRepository;
    private readonly UnitOfWorkFactory _factory;

    public SaveMagentoV2ConfigListCommandHandler(JsonSettingRepository jsonSettingRepository, UnitOfWorkFactory factory)
    {
        _jsonSettingRepository = jsonSettingRepository;
        _factory = factory;
    }

    public async Task<Unit> Handle(SaveMagentoV2ConfigListCommand request, CancellationToken cancellationToken)
    {
        using var worker = _factory.Create();

        var jsonConfigList = _jsonSettingRepository.FindByType(JsonSettingType.MagentoV2Config).ToList();

        foreach (var ConfigDto in request.ConfigList)
        {
            // Only the first stored setting with this Name is matched; another stored setting with
            // the same Name stays in the list and is deleted below.
            var jsonConfig = jsonConfigList.FirstOrDefault(x => x.Name == ConfigDto.Name);

            if (jsonConfig == null)
            {
                var newSetting = new JsonSetting
                {
                    Name = ConfigDto.Name,
                    SettingType = JsonSettingType.MagentoV2Config,
                    Value = JsonConvert.SerializeObject(ConfigDto)
                };
                await _jsonSettingRepository.SaveAsync(newSetting, cancellationToken);
            }
            else
            {
                jsonConfig.Value = JsonConvert.SerializeObject(ConfigDto);
                await _jsonSettingRepository.UpdateAsync(jsonConfig, cancellationToken);
                // Dropping the matched setting keeps it out of the delete pass that follows.
                jsonConfigList.Remove(jsonConfig);
            }
        }

        foreach (var item in jsonConfigList)
        {
            // Deletions receive CancellationToken.None, so the request's token does not reach
            // them.
            await _jsonSettingRepository.DeleteAsync(item, CancellationToken.None);
        }

        // Reached only if every save, update and delete succeeded; an exception skips it and the
        // worker is disposed uncompleted.
        worker.Complete();
        return Unit.Value;
    }
}
