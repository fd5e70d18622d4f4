/*
 * Serves the Geis configuration through MediatR. The empty query is answered by loading stored
 * JSON settings of the Geis type inside a unit of work from the factory, and deserializing the
 * first one into a GeisConfigDto.
 */
using MediatR;
using Newtonsoft.Json;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Geis
{
  public class GeisConfigQuery : UserRequest<GeisConfigDto>
  {
  }

  internal class GeisConfigQueryHandler : IRequestHandler<GeisConfigQuery, GeisConfigDto>
  {
    private readonly JsonSettingRepository _jsonSettingRepository;
    private readonly UnitOfWorkFactory _factory;

    public GeisConfigQueryHandler(JsonSettingRepository jsonSettingRepository, UnitOfWorkFactory factory)
    {
      _jsonSettingRepository = jsonSettingRepository;
      _factory = factory;
    }

    public async Task<GeisConfigDto> Handle(GeisConfigQuery request, CancellationToken cancellationToken)
    {
      using (_factory.Create(true))
      {
        var settings = await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.GeisSetting);
        // With no stored setting a default GeisConfigDto is returned instead of null; when several
        // exist only index 0 is read.
        return settings.Count > 0 ? JsonConvert.DeserializeObject<GeisConfigDto>(settings[0].Value) : new GeisConfigDto();
      }
    }
  }
}
