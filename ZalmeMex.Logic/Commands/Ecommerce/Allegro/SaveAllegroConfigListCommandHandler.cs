/*
 * Brings all Ecommerce JSON settings in line with the given config list, in one unit of work.
 * Stored settings are loaded once. Each config updates the setting with the same Name, or adds a
 * new one, and each matched setting is removed from the local list. The settings still left
 * unmatched are deleted, and then Complete is called.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Common.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    // ReSharper disable once ArrangeTypeMemberModifiers
    class
        SaveAllegroConfigListCommandHandler : IRequestHandler<SaveAllegroConfigListCommand, Unit>
    {
        private readonly JsonSettingRepository _jsonSettingRepository;
        private readonly UnitOfWorkFactory _factory;

        public SaveAllegroConfigListCommandHandler(JsonSettingRepository jsonSettingRepository, UnitOfWorkFactory factory)
        {
            _jsonSettingRepository = jsonSettingRepository;
            _factory = factory;
        }

        public async Task<Unit> Handle(SaveAllegroConfigListCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                // Loads every setting of type Ecommerce, so any Ecommerce setting missing from the
                // list will be deleted.
                var jsonConfigList = _jsonSettingRepository.FindByType(JsonSettingType.Ecommerce).ToList();

                foreach (var ConfigDto in request.ConfigList)
                {
                    // If two configs share a Name, the first updates the stored setting. The
                    // second no longer finds it and adds a new one.
                    var jsonConfig = jsonConfigList.FirstOrDefault(x => x.Name == ConfigDto.Name);
                    if (jsonConfig == null)
                    {
                        //Add setting
                        var setting = new DataModel.Settings.JsonSetting()
                        {
                            Name = ConfigDto.Name,
                            SettingType = Common.Settings.JsonSettingType.Ecommerce,
                            Value = JsonConvert.SerializeObject(ConfigDto),
                        };

                        await _jsonSettingRepository.SaveAsync(setting, cancellationToken);
                    }
                    else
                    {
                        //Update setting
                        jsonConfig.Value = JsonConvert.SerializeObject(ConfigDto);

                        await _jsonSettingRepository.UpdateAsync(jsonConfig, cancellationToken);
                        // Removing the match marks it as kept. For example, stored A, B, C with
                        // list A, D updates A, adds D, and deletes B and C.
                        jsonConfigList.Remove(jsonConfig);
                    }
                }


                // Delete redundant
                foreach (var jsonConfig in jsonConfigList)
                {
                    await _jsonSettingRepository.DeleteAsync(jsonConfig, cancellationToken);
                }

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
