/*
 * Lists every site as a SiteDto, loading them through SiteRepository.FindAllAsync and mapping each
 * with SiteMapper, in the order the repository returns them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Queries.Site
{
    public class SitesQuery : UserRequest<ICollection<SiteDto>>
    {
        public SitesQuery()
        {
        }
    }

    public class SitesQueryHandler : IRequestHandler<SitesQuery, ICollection<SiteDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly SiteRepository _siteRepository;

        public SitesQueryHandler(UnitOfWorkFactory factory, SiteRepository siteRepository)
        {
            _factory = factory;
            _siteRepository = siteRepository;
        }

        public async Task<ICollection<SiteDto>> Handle(SitesQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(true, false))
            {
                // The list is built before leaving the using block, so no site data is read after
                // the unit of work is disposed.
                return (await _siteRepository.FindAllAsync())
                    .Select(x => SiteMapper.MapToDto(x))
                    .ToList();
            }
        }
    }
}
