/*
 * Reads every stored JSON setting of the Allegro type and turns each into an AllegroConfigDto,
 * returning them as a list for the MediatR query. The repository call runs inside a unit of work
 * created from the factory, which is disposed when the handler returns.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Allegro
{
    internal class AllegroConfigListQueryHandler : IRequestHandler<AllegroConfigListQuery, IList<AllegroConfigDto>>
    {
        private readonly JsonSettingRepository _jsonSettingRepository;
        private readonly UnitOfWorkFactory _factory;

        public AllegroConfigListQueryHandler(JsonSettingRepository jsonSettingRepository,
            UnitOfWorkFactory factory)
        {
            _jsonSettingRepository = jsonSettingRepository;
            _factory = factory;
        }

        public async Task<IList<AllegroConfigDto>> Handle(AllegroConfigListQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                // Each setting's Value string is deserialized with Newtonsoft.Json. ToList runs
                // the projection inside the using block, so every setting is read before the unit
                // of work is disposed.
                return (await _jsonSettingRepository.FindByTypeAsync(Common.Settings.JsonSettingType.Allegro))
                        .Select(x =>
                        {
                            return JsonConvert.DeserializeObject<AllegroConfigDto>(x.Value);
                        })
                        .ToList();
            }
        }
    }
}
