/*
 * Stores the DPD configuration as one JSON setting of type DpdApi, which DpdConfigQuery later
 * reads and deserializes. The handler looks up the existing setting or creates a new one,
 * overwrites its name and value with the given DTO, saves it and completes the unit of work.
 */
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
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Dpd
{
    public class SaveDpdConfigCommand : UserRequest<MediatR.Unit>
    {
        public SaveDpdConfigCommand(DpdConfigDto dpdConfig)
        {
            DpdConfig = dpdConfig;
        }

        public DpdConfigDto DpdConfig { get; set; }
    }

      public class SaveDpdConfigCommandHandler : IRequestHandler<SaveDpdConfigCommand, MediatR.Unit>
        {
            private readonly UnitOfWorkFactory _factory;
            private readonly JsonSettingRepository _jsonSettingRepository;
            public SaveDpdConfigCommandHandler(UnitOfWorkFactory factory, JsonSettingRepository jsonSettingRepository)
            {
                _factory = factory;
                _jsonSettingRepository = jsonSettingRepository;
            }

            /// <summary>
            /// The whole save runs inside one unit of work, so the lookup and the write happen
            /// together.
            /// </summary>
            public async Task<MediatR.Unit> Handle(SaveDpdConfigCommand request, CancellationToken cancellationToken)
            {
                using (var worker = _factory.Create())
                {
                    // Only one DpdApi setting is kept: an existing row is overwritten, and a new
                    // one is created only when none exists.
                    var setting = (await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.DpdApi)).FirstOrDefault() ?? new JsonSetting();
                    // The setting's Name comes from the DTO. That name is also stored again inside
                    // the serialized value.
                    setting.Name = request.DpdConfig.Name;
                    // The whole DTO is stored as JSON, so DpdConfigQuery deserializes it back into
                    // the same type.
                    setting.Value = JsonConvert.SerializeObject(request.DpdConfig);
                    // The type is set on every save, so a newly created JsonSetting is found by
                    // the next FindByTypeAsync lookup.
                    setting.SettingType = JsonSettingType.DpdApi;
                    await _jsonSettingRepository.SaveOrUpdateAsync(setting, cancellationToken);

                    // Complete is called only after SaveOrUpdateAsync has returned, so a save that
                    // throws leaves the unit of work uncompleted.
                    worker.Complete();
                    return new Unit();
                }
            }
        }
    }
