/*
 * Loads every stored PrestaShop plugin configuration and turns each into a PrestaShopConfigDto.
 * The handler opens a unit of work from the factory. It asks the JSON setting repository for all
 * settings of the PrestaShop plugin type and deserializes each setting's JSON Value. The result
 * keeps the repository's order, with one entry per stored setting, and an empty list when none
 * exist.
 */
using MediatR;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.PrestaShop
{
  public class PrestaShopConfigListQueryHandler : IRequestHandler<PrestaShopConfigListQuery, IList<PrestaShopConfigDto>>
  {
    private readonly JsonSettingRepository _jsonSettingRepository;
    private readonly UnitOfWorkFactory _factory;

    public PrestaShopConfigListQueryHandler(JsonSettingRepository jsonSettingRepository, UnitOfWorkFactory factory)
    {
      _jsonSettingRepository = jsonSettingRepository;
      _factory = factory;
    }

    public async Task<IList<PrestaShopConfigDto>> Handle(PrestaShopConfigListQuery request, CancellationToken cancellationToken)
    {
      // The unit of work must exist while the repository query runs, so the query is awaited
      // inside this scope.
      using (_factory.Create(true))
      {
        // ToList runs every deserialization before the unit of work is disposed, so the returned
        // list does not depend on the closed scope.
        return (await _jsonSettingRepository
          .FindByTypeAsync(JsonSettingType.EcommercePrestaShopPluginConfig))
          .Select(x => JsonConvert.DeserializeObject<PrestaShopConfigDto>(x.Value))
          .ToList();
      }
    }
  }
}
