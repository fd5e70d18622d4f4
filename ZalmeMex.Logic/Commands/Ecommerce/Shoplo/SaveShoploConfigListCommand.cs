/*
 * Makes the stored Shoplo configurations match the submitted list exactly, keeping each one as a
 * JSON setting row matched by Name. Rows whose name appears in the list are updated and taken off
 * a working copy. Unknown names are inserted. Rows left on the working copy afterwards are
 * deleted. All changes share one unit of work that is committed only at the end, so an exception
 * before then persists nothing.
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

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoplo
{
    public class SaveShoploConfigListCommand : UserRequest<Unit>
    {
        /// <summary>
        /// Declared as ICollection although the constructor accepts an IList.
        /// </summary>
        public ICollection<ShoploConfigDto> ConfigList { get; set; }

        public SaveShoploConfigListCommand(IList<ShoploConfigDto> configList)
        {
            ConfigList = configList;
        }
    }

    public class SaveShoploConfigListCommandHandler : IRequestHandler<SaveShoploConfigListCommand, Unit>
    {
        private readonly JsonSettingRepository _jsonSettingRepository;
        private readonly UnitOfWorkFactory _factory;

        public SaveShoploConfigListCommandHandler(JsonSettingRepository jsonSettingRepository, UnitOfWorkFactory factory)
        {
            _jsonSettingRepository = jsonSettingRepository;
            _factory = factory;
        }

        public async Task<Unit> Handle(SaveShoploConfigListCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true, null))
            {
                var jsonConfigList = _jsonSettingRepository.FindByType(JsonSettingType.ShoploConfig).ToList();

                // Matching is by exact Name. If the same existing name appears twice, the first
                // updates the row and removes it from the working copy, and the second finds
                // nothing and inserts a second row. A new name given twice is inserted twice,
                // because inserted rows are never added to jsonConfigList.
                foreach (var ConfigDto in request.ConfigList)
                {
                    var jsonConfig = jsonConfigList.FirstOrDefault(x => x.Name == ConfigDto.Name);

                    if (jsonConfig == null)
                    {
                        JsonSetting newConfig = new JsonSetting
                        {
                            Name = ConfigDto.Name,
                            SettingType = JsonSettingType.ShoploConfig,
                            Value = JsonConvert.SerializeObject(ConfigDto)
                        };
                        await _jsonSettingRepository.SaveAsync(newConfig, cancellationToken);
                    }
                    else
                    {
                        jsonConfig.Value = JsonConvert.SerializeObject(ConfigDto);
                        await _jsonSettingRepository.UpdateAsync(jsonConfig, cancellationToken);
                        // Removal marks the row as kept so the delete loop below skips it.
                        jsonConfigList.Remove(jsonConfig);
                    }
                }

                // Anything not matched is deleted, so an empty ConfigList deletes every Shoplo
                // config.
                foreach (var config in jsonConfigList)
                {
                    await _jsonSettingRepository.DeleteAsync(config, cancellationToken);
                }

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
