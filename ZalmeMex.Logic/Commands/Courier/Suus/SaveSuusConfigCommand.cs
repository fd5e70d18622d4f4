/*
 * Stores the Suus configuration as a JSON setting of type Suus. The handler takes the first
 * existing Suus setting or creates a new one, overwrites its name and value with the submitted
 * DTO, and saves it inside a unit of work that is completed after the save. SuusConfigQueryHandler
 * reads the first setting of this type back.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.CourierService;
using JsonSettingTypeEnum = ZalmeMex.Common.Settings.JsonSettingType;

namespace ZalmeMex.Logic.Commands.Courier.Suus
{
    public class SaveSuusConfigCommand : UserRequest<Unit>
    {
        public SaveSuusConfigCommand(SuusConfigDto suusConfig)
        {
            SuusConfig = suusConfig;
        }

        public SuusConfigDto SuusConfig { get; set; }
    }

    public class SaveSuusConfigCommandHandler : IRequestHandler<SaveSuusConfigCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly JsonSettingRepository _jsonSettingRepository;

        public SaveSuusConfigCommandHandler(UnitOfWorkFactory factory, JsonSettingRepository jsonSettingRepository)
        {
            _factory = factory;
            _jsonSettingRepository = jsonSettingRepository;
        }

        public async Task<Unit> Handle(SaveSuusConfigCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var jsonSettings = await _jsonSettingRepository.FindByTypeAsync(JsonSettingTypeEnum.Suus);
                // Any second Suus setting is left untouched; only the first one found is
                // overwritten, so readers taking the first record see the new values.
                var jsonSetting = jsonSettings.FirstOrDefault() ?? new DataModel.Settings.JsonSetting();
                jsonSetting.Name = request.SuusConfig.Name;
                // The whole DTO is serialized, so the setting's Name is also kept inside the JSON
                // value.
                jsonSetting.Value = JsonConvert.SerializeObject(request.SuusConfig);
                jsonSetting.SettingType = JsonSettingTypeEnum.Suus;
                await _jsonSettingRepository.SaveOrUpdateAsync(jsonSetting, cancellationToken);
                // Complete is called only after the save returns; an exception in the save skips
                // it.
                worker.Complete();
                return Unit.Value;
            }
        }
    }
}
