/*
 * Reads back the Torritor API settings that SaveTorritorConfigCommand writes, inside a read-only
 * unit of work.
 */
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.CourierService;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Threading;
using ZalmeMex.Common.Settings;
using ZalmeMex.Logic.Repositories.Settings;

namespace ZalmeMex.Logic.Commands.Courier.Torritor
{
    public class TorritorConfigQuery : UserRequest<TorritorConfigDto>       
    {
      
    }

    public class TorritorConfigQueryHandler : IRequestHandler<TorritorConfigQuery, TorritorConfigDto>
    {
        private readonly JsonSettingRepository _jsonSettingRepository;
        private readonly UnitOfWorkFactory _factory;

        public TorritorConfigQueryHandler(JsonSettingRepository jsonSettingRepository, UnitOfWorkFactory factory)
        {
            _jsonSettingRepository = jsonSettingRepository;
            _factory = factory;
        }

        public async Task<TorritorConfigDto> Handle(TorritorConfigQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(readOnly: true))
            {
                var config = await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.TorritorApi);
                // Only the first TorritorApi record is deserialized. With no stored record, a new
                // TorritorConfigDto with default field values is returned instead, and callers
                // such as the status update use it as it is.
                return config.Any() ? JsonConvert.DeserializeObject<TorritorConfigDto>(config.First().Value) : new TorritorConfigDto();
            }
        }
    }    
}
