/*
 * Answers GelConfigQuery by reading the stored GelToConfig JSON settings in a unit of work and
 * deserializing the first into a GelConfigDto. The label, box and status handlers send this query
 * to get the endpoint, credentials and options they use.
 */
using MediatR;
using Newtonsoft.Json;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Gel
{
  public class GelConfigQueryHandler : IRequestHandler<GelConfigQuery, GelConfigDto>
  {
    private readonly JsonSettingRepository _jsonSettingRepository;
    private readonly UnitOfWorkFactory _factory;

    public GelConfigQueryHandler(JsonSettingRepository jsonSettingRepository, UnitOfWorkFactory factory)
    {
      _jsonSettingRepository = jsonSettingRepository;
      _factory = factory;
    }

    public async Task<GelConfigDto> Handle(GelConfigQuery request, CancellationToken cancellationToken)
    {
      using (_factory.Create(true))
      {
        var gelToConfigs = await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.GelToConfig);
        // An empty result yields a default GelConfigDto rather than null; if several settings
        // exist only the first is used.
        return gelToConfigs.Any() ? JsonConvert.DeserializeObject<GelConfigDto>(gelToConfigs.First().Value) : new GelConfigDto();
      }
    }
  }
}
