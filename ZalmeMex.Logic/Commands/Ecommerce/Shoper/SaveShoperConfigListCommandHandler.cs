/*
 * Brings the stored Shoper settings in line with the list in the command. Each submitted config is
 * matched by Name to a stored JsonSetting of type Shoper. A match gets its Value overwritten, a
 * config with no match is inserted, and every stored Shoper setting left without a match is
 * deleted. All reads and writes run inside one unit of work, which is completed only after both
 * loops finish. The stored Value is the whole DTO serialized to JSON, which
 * ShoperConfigListQueryHandler deserializes back.
 */
using System.Linq;
using MediatR;
using ZalmeMex.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Logging;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoper
{

   
    public class SaveShoperConfigListCommandHandler : IRequestHandler<SaveShoperConfigListCommand, Unit>
    {
        readonly JsonSettingRepository _jsonSettingRepository;
        readonly UnitOfWorkFactory _factory;

        public SaveShoperConfigListCommandHandler(JsonSettingRepository jsonSettingRepository, UnitOfWorkFactory factory)
        {
            _jsonSettingRepository = jsonSettingRepository;
            _factory = factory;
        }

        public async Task<Unit> Handle(SaveShoperConfigListCommand request, CancellationToken cancellationToken)
        {  
            using (var worker = _factory.Create(false, true))
            {
                // The stored settings are materialized into a list because the loop removes
                // entries from it, so that afterwards it holds only the settings to delete. An
                // empty ConfigList therefore deletes every stored Shoper setting.
                var jsonConfigList = _jsonSettingRepository.FindByType(JsonSettingType.Shoper).ToList();
                foreach (var ConfigDto in request.ConfigList)
                {
                    var jsonConfig = jsonConfigList.FirstOrDefault(x => x.Name == ConfigDto.Name);

                    if (jsonConfig == null)
                    {
                        JsonSetting json = new JsonSetting()
                        {
                            Name = ConfigDto.Name,
                            SettingType = JsonSettingType.Shoper,
                            Value = Newtonsoft.Json.JsonConvert.SerializeObject(ConfigDto)
                        };

                        await _jsonSettingRepository.SaveAsync(json, cancellationToken);
                    }
                    else
                    {
                        jsonConfig.Value = Newtonsoft.Json.JsonConvert.SerializeObject(ConfigDto);
                        await _jsonSettingRepository.UpdateAsync(jsonConfig, cancellationToken);
                        // Removing the match keeps it from being deleted below. A second config
                        // with the same Name then finds nothing and is inserted as a new row.
                        jsonConfigList.Remove(jsonConfig);
                    }
                }
                foreach (var jsonConfig in jsonConfigList)
                {
                    await _jsonSettingRepository.DeleteAsync(jsonConfig);
                }
                
                // Completion comes after the inserts, updates and deletes, so the unit of work is
                // completed only when the whole loop has run without throwing.
                worker.Complete();
            }
            
            return Unit.Value;
        }
    }
}
