/*
 * Stores the postal service configuration as a JSON setting inside a writing unit of work. The
 * first existing PolishPost setting is overwritten, or a new one is created when none exists.
 * Repeated saves therefore keep updating the record that PolishPostConfigQueryHandler reads back.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Settings;

namespace ZalmeMex.Logic.Commands.Courier.PolishPost
{
    public class SavePolishPostConfigCommandHandler : IRequestHandler<SavePolishPostConfigCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly JsonSettingRepository _jsonSettingRepository;

        public SavePolishPostConfigCommandHandler(UnitOfWorkFactory factory, JsonSettingRepository jsonSettingRepository)
        {
            _factory = factory;
            _jsonSettingRepository = jsonSettingRepository;
        }

        public async Task<Unit> Handle(SavePolishPostConfigCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                // FirstOrDefault together with ?? turns an empty result into a new setting object,
                // which SaveOrUpdateAsync then inserts instead of updating.
                var jsonSetting = (await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.PolishPost)).FirstOrDefault() ?? new JsonSetting();

                jsonSetting.Name = request.Config.Name;
                // The whole DTO, credentials included, is serialized as the value, while Name
                // copies the DTO's own Name.
                jsonSetting.Value = JsonConvert.SerializeObject(request.Config);
                jsonSetting.SettingType = JsonSettingType.PolishPost;

                await _jsonSettingRepository.SaveOrUpdateAsync(jsonSetting, cancellationToken);

                // Complete marks the work as successful before the using scope disposes the unit
                // of work.
                worker.Complete();

                return Unit.Value;
            }
        }
    }
}
