/*
 * Makes the stored Magento V1 configurations match the list sent in the request. Stored JSON
 * settings of that type are matched to incoming DTOs by Name: a match has its JSON value replaced,
 * a DTO with no match becomes a new setting, and stored settings that no DTO matched are deleted,
 * all in one unit of work completed at the end.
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
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Magento;

public class SaveMagentoV1ConfigListCommand : UserRequest<Unit>
{
    public SaveMagentoV1ConfigListCommand(IList<MagentoV1ConfigDto> configList)
    {
        ConfigList = configList;
    }

    public ICollection<MagentoV1ConfigDto> ConfigList { get; set; }
}

public class SaveMagentoV1ConfigListCommandHandler : IRequestHandler<SaveMagentoV1ConfigListCommand, Unit>
{
    private readonly JsonSettingRepository _jsonSettingRepository;
    private readonly UnitOfWorkFactory _factory;

    public SaveMagentoV1ConfigListCommandHandler(JsonSettingRepository jsonSettingRepository, UnitOfWorkFactory factory)
    {
        _jsonSettingRepository = jsonSettingRepository;
        _factory = factory;
    }

    public async Task<Unit> Handle(SaveMagentoV1ConfigListCommand request, CancellationToken cancellationToken)
    {
        using var worker = _factory.Create();

        // Materialised as a list so matched entries can be removed; whatever remains after the
        // loop is deleted.
        var jsonConfigList = _jsonSettingRepository.FindByType(JsonSettingType.MagentoV1Config).ToList();

        // Example: with A and B stored and a request of A and C, A is updated, C is created and B
        // is deleted. An empty request deletes every stored entry.
        foreach(var ConfigDto in request.ConfigList)
        {
            var jsonConfig = jsonConfigList.FirstOrDefault(x => x.Name == ConfigDto.Name);

            if(jsonConfig == null)
            {
                var newSetting = new JsonSetting
                {
                    Name = ConfigDto.Name,
                    SettingType = JsonSettingType.MagentoV1Config,
                    Value = JsonConvert.SerializeObject(ConfigDto)
                };
                await _jsonSettingRepository.SaveAsync(newSetting,cancellationToken);
            }
            else
            {
                jsonConfig.Value = JsonConvert.SerializeObject(ConfigDto);
                await _jsonSettingRepository.UpdateAsync(jsonConfig,cancellationToken);
                // Because the matched setting is removed, a second DTO with the same Name finds no
                // match and is saved as a new setting.
                jsonConfigList.Remove(jsonConfig);
            }
        }

        foreach(var item in jsonConfigList)
        {
            await _jsonSettingRepository.DeleteAsync(item, cancellationToken);
        }

        worker.Complete();
        return Unit.Value;
    }
}
