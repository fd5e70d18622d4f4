/*
 * Replaces the stored set of PrestaShop configurations with the given list. Each DTO is serialized
 * to JSON and kept as a JsonSetting of type PrestaShopSettingsCollection, matched to existing
 * settings by Name. Matching settings are updated and new names are inserted. Any stored setting
 * whose name is absent from the list is deleted. All changes happen in one unit of work that is
 * completed at the end.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using MediatR;

namespace ZalmeMex.Logic.Commands.Ecommerce.PrestaShop
{
    public class SavePrestaShopConfigListCommand : UserRequest <Unit>
    {
        public SavePrestaShopConfigListCommand(ICollection<PrestaShopConfigDto> configList)
        {
            ConfigList = configList;
        }

        public ICollection<PrestaShopConfigDto> ConfigList { get; set; }
    }

    internal class SavePrestaShopConfigListCommandHandler : IRequestHandler<SavePrestaShopConfigListCommand, Unit>
    {
        private readonly JsonSettingRepository _jsonSettingRepository;
        private readonly UnitOfWorkFactory _factory;

        public SavePrestaShopConfigListCommandHandler(JsonSettingRepository jsonSettingRepository, UnitOfWorkFactory factory)
        {
            _jsonSettingRepository = jsonSettingRepository;
            _factory = factory;
        }

        public async Task<Unit> Handle(SavePrestaShopConfigListCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // ToList makes a local copy so matched entries can be removed from it, and
                // whatever remains after the loop is the set to delete.
                var jsonConfigList =  
                    _jsonSettingRepository.FindByType(JsonSettingType.PrestaShopSettingsCollection).ToList();

                foreach (var ConfigDto in request.ConfigList)
                {
                    // Matching is by Name only. If two DTOs share a name, the first updates the
                    // stored setting and removes it from the list, so the second finds no match
                    // and is inserted as a new setting.
                    var jsonConfig = jsonConfigList.FirstOrDefault(x => x.Name == ConfigDto.Name);
                    if (jsonConfig == null)
                    {
                        var jsonSetting = new DataModel.Settings.JsonSetting
                            {
                                Name = ConfigDto.Name,
                                SettingType = JsonSettingType.PrestaShopSettingsCollection,
                                Value = JsonConvert.SerializeObject(ConfigDto)
                            };
                        await _jsonSettingRepository.SaveAsync(jsonSetting, cancellationToken);
                    }
                    else
                    {
                        jsonConfig.Value = JsonConvert.SerializeObject(ConfigDto);
                        await _jsonSettingRepository.UpdateAsync(jsonConfig, cancellationToken);
                        // Removing the matched setting keeps it out of the delete pass below.
                        jsonConfigList.Remove(jsonConfig);
                    }
                }

                // Stored settings that no DTO matched are deleted, so an empty ConfigList deletes
                // every stored PrestaShop setting.
                foreach (var jsonSetting in jsonConfigList)
                {
                    await _jsonSettingRepository.DeleteAsync(jsonSetting);
                }

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
