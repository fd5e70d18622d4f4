/*
 * Makes the stored Baselinker JSON settings match the given list of configurations, using Name as
 * the key. Each DTO is serialized whole. It updates the stored row with the same name, or inserts
 * a new row if none exists. Stored rows whose name is absent from the list are deleted afterwards.
 * All changes happen in one unit of work, which is completed only after the whole loop and the
 * deletions, so an empty list deletes every Baselinker setting.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
 
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using Newtonsoft.Json;

namespace ZalmeMex.Logic.Commands.Ecommerce.Baselinker
{
    public class SaveBaselinkerConfigListCommand : UserRequest<Unit>
    {
        public ICollection<BaselinkerConfigDto> ConfigList { get; set; }

        public SaveBaselinkerConfigListCommand(IList<BaselinkerConfigDto> configList)
        {
            ConfigList = configList;
        }
    }

    public class SaveBaselinkerConfigListCommandHandler : IRequestHandler<SaveBaselinkerConfigListCommand, Unit>
    {
        readonly JsonSettingRepository _jsonSettingRepository;
        readonly UnitOfWorkFactory _factory;

        public SaveBaselinkerConfigListCommandHandler(JsonSettingRepository jsonSettingRepository, UnitOfWorkFactory factory)
        {
            _jsonSettingRepository = jsonSettingRepository;
            _factory = factory;
        }


        public async Task<Unit> Handle(SaveBaselinkerConfigListCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                var jsonConfigList = _jsonSettingRepository.FindByType(JsonSettingType.Baselinker).ToList();

                foreach (var ConfigDto in request.ConfigList)
                {
                    // Names are compared exactly. If two DTOs share a name, the first one updates
                    // the stored row and removes it from the list, so the second one finds nothing
                    // and inserts another row with the same name.
                    var jsonConfig = jsonConfigList.FirstOrDefault(x => x.Name == ConfigDto.Name);

                    if (jsonConfig == null)
                    {
                        var config = new JsonSetting
                        {
                            Name = ConfigDto.Name,
                            SettingType = JsonSettingType.Baselinker,
                            Value = JsonConvert.SerializeObject(ConfigDto)
                        };

                        await _jsonSettingRepository.SaveAsync(config, cancellationToken);
                    }
                    else
                    {
                        // The whole DTO is serialized, including the token, and replaces the
                        // previous value completely.
                        jsonConfig.Value = JsonConvert.SerializeObject(ConfigDto);

                        await _jsonSettingRepository.UpdateAsync(jsonConfig, cancellationToken);
                        // Removing the row marks it as kept, so the deletion loop below leaves it
                        // alone.
                        jsonConfigList.Remove(jsonConfig);
                    }
                }

                //Jeżeliw liście przekazanych konfiguracji baselinkera nie ma wsyzstkich rekordów to zostaną one usunięte z tabeli
                foreach (var jsonConfig in jsonConfigList)
                {
                    // Every row left in the list had no matching name in the request.
                    await _jsonSettingRepository.DeleteAsync(jsonConfig, cancellationToken);
                }


                // Completion is called only after all saves, updates and deletions have been
                // issued.
                worker.Complete();

            }

            return Unit.Value;

        }
    }
}
