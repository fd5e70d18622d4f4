/*
 * Creates or updates one Allegro config as an Ecommerce JSON setting keyed by Config.Name. Inside
 * a unit of work it looks the setting up by name. If none exists it saves a new one holding the
 * serialized config; otherwise it replaces the stored JSON. It then calls Complete on the unit of
 * work.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Common.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.DataModel.Settings;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    // ReSharper disable once ArrangeTypeMemberModifiers
    class
        SaveAllegroConfigCommandHandler : IRequestHandler<SaveAllegroConfigCommand, Unit>
    {
        private readonly JsonSettingRepository _jsonSettingRepository;
        private readonly UnitOfWorkFactory _factory;
        
        public SaveAllegroConfigCommandHandler(JsonSettingRepository jsonSettingRepository, UnitOfWorkFactory factory)
        {
            _jsonSettingRepository = jsonSettingRepository;
            _factory = factory;
        }

        public async Task<Unit> Handle(SaveAllegroConfigCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                // Name is the lookup key, so saving a config under a new Name creates a second
                // setting instead of renaming the old one.
                var allegroJson = _jsonSettingRepository.FindOne(JsonSettingType.Ecommerce, request.Config.Name);

                if (allegroJson == null)
                {
                    //Add setting
                    var setting = new JsonSetting()
                    {
                        Name = request.Config.Name,
                        SettingType = Common.Settings.JsonSettingType.Ecommerce,
                        Value = JsonConvert.SerializeObject(request.Config),
                    };

                    await _jsonSettingRepository.SaveAsync(setting, cancellationToken);
                }
                else
                {
                    //Update setting
                    allegroJson.Value = JsonConvert.SerializeObject(request.Config);

                    await _jsonSettingRepository.UpdateAsync(allegroJson, cancellationToken);
                }

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
