/*
 * Serves a parameterless request for price groups. The handler opens a unit of work, loads every
 * price group through the repository, drops those flagged as removed and maps the rest to DTOs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;


namespace ZalmeMex.Logic.Queries.PriceGroups
{
    public class PriceGroupsQuery : UserRequest<ICollection<PriceGroupDto>>
    {
        public PriceGroupsQuery()
        {
        }
    }

    public class PriceGroupQueryHandler : IRequestHandler<PriceGroupsQuery, ICollection<PriceGroupDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly PriceGroupRepository _priceGroupRepository;

        public PriceGroupQueryHandler(UnitOfWorkFactory factory, PriceGroupRepository priceGroupRepository)
        {
            _factory = factory;
            _priceGroupRepository = priceGroupRepository;
        }

        public async Task<ICollection<PriceGroupDto>> Handle(PriceGroupsQuery request, CancellationToken cancellationToken)
        {
            // The unit of work from the factory stays open for both the load and the mapping, and
            // is disposed when the block exits, even on an exception.
            using (_factory.Create(true))
            {
                var priceGroups = await _priceGroupRepository.FindAllAsync();

                // Removed groups are filtered in memory after FindAllAsync returns. ToList builds
                // the list inside the using block, so mapping finishes before the unit of work is
                // disposed.
                return priceGroups.Where(x => !x.Removed).Select(p => PriceGroupMapper.MapToDto(p)).ToList();
            }
        }
    }
}
