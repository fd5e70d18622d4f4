/*
 * Loads every saved Magento V1 connection config. The handler opens a unit of work and asks the
 * JSON settings repository for all rows of type Magento_V1. It deserializes each row's Value into
 * a MagentoV1ConfigDto and keeps the order the repository returns.
 */
using System;
using System.Collections.Generic;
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
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Magento
{
    public class MagentoV1ConfigListQuery : UserRequest<IList<MagentoV1ConfigDto>>
    {
    }

    public class MagentoV1ConfigListQueryHandler : IRequestHandler<MagentoV1ConfigListQuery, IList<MagentoV1ConfigDto>>
    {
        private readonly JsonSettingRepository _jsonSettingRepository;
        private readonly UnitOfWorkFactory _factory;

        public MagentoV1ConfigListQueryHandler(JsonSettingRepository jsonSettingRepository, UnitOfWorkFactory factory)
        {
            _jsonSettingRepository = jsonSettingRepository;
            _factory = factory;
        }

        public async Task<IList<MagentoV1ConfigDto>> Handle(MagentoV1ConfigListQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(true, false))
            {
                // ToList runs the projection while the unit of work is still open. With no
                // matching rows the result is an empty list, and a Value that is not valid JSON
                // for the DTO makes JsonConvert throw.
                return (await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.Magento_V1))
                    .Select(x => JsonConvert.DeserializeObject<MagentoV1ConfigDto>(x.Value)).ToList();
            }
        }
    }
}
