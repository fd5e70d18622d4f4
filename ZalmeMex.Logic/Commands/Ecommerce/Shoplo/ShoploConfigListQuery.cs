/*
 * Returns every stored Shoplo configuration by reading all JSON settings of the Shoplo type and
 * deserializing each Value into a ShoploConfigDto. This reads back what the save command writes.
 * Each DTO's Name comes from the serialized JSON, not from the row's Name column. No ordering is
 * applied to the returned list.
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

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoplo
{
    public class ShoploConfigListQuery : UserRequest<IList<ShoploConfigDto>>
    {
    }

    public class ShoploConfigListQueryHandler : IRequestHandler<ShoploConfigListQuery, IList<ShoploConfigDto>>
    {
        private readonly JsonSettingRepository _jsonSettingRepository;
        private readonly UnitOfWorkFactory _factory;

        public ShoploConfigListQueryHandler(JsonSettingRepository jsonSettingRepository, UnitOfWorkFactory factory)
        {
            _jsonSettingRepository = jsonSettingRepository;
            _factory = factory;
        }

        public async Task<IList<ShoploConfigDto>> Handle(ShoploConfigListQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(true, false, null))
            {
                // ToList materializes the result while the unit of work is still open, before it
                // is disposed.
                var result = (await _jsonSettingRepository.FindByTypeAsync(JsonSettingType.ShoploConfig))
                    .Select(x => JsonConvert.DeserializeObject<ShoploConfigDto>(x.Value))
                    .ToList();

                return result;
            }
        }
    }
}
