/*
 * Loads every stored Magento V2 configuration. The handler opens a unit of work and fetches all
 * JSON settings of the MagentoV2Config type. It then deserializes each setting's Value into a
 * MagentoV2ConfigDto and returns them as a list in the order the repository gives.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Common.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Magento
{
    public class MagentoV2ConfigListQuery : UserRequest<IList<MagentoV2ConfigDto>>
    {
    }

    public class MagentoV2ConfigListQueryHandler : IRequestHandler<MagentoV2ConfigListQuery, IList<MagentoV2ConfigDto>>
    {
        private readonly JsonSettingRepository _jsonSettingRepository;
        private readonly UnitOfWorkFactory _factory;

        public MagentoV2ConfigListQueryHandler(
            JsonSettingRepository jsonSettingRepository,
            UnitOfWorkFactory factory
        )
        {
            _jsonSettingRepository = jsonSettingRepository;
            _factory = factory;
        }

        public async Task<IList<MagentoV2ConfigDto>> Handle(MagentoV2ConfigListQuery request,
            CancellationToken cancellationToken)
        {
            // The repository call and the deserialization both run inside this unit of work, which
            // is disposed once the list is built.
            using (_factory.Create())
            {
               
                var jsonSettings = await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.MagentoV2Config);
                // ToList forces the deserialization here, inside the using block. No settings of
                // this type gives an empty list, and a Value that is not valid JSON makes
                // Newtonsoft throw.
                return jsonSettings.Select(x => JsonConvert.DeserializeObject<MagentoV2ConfigDto>(x.Value)).ToList();
            }
        }
    }
}
