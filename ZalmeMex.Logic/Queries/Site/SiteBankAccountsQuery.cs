/*
 * Returns the bank accounts of one site as DTOs. The site is loaded by Id through SiteRepository,
 * and each entry of its BackAccounts collection is mapped with SiteBankAccountMapper.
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
    public class SiteBankAccountsQuery : UserRequest<ICollection<SiteBankAccountDto>>
    {
        public long Id { get; set; }

        public SiteBankAccountsQuery(long id)
        {
            Id = id;
        }
    }

    public class SiteBankAccountsQueryHandler : IRequestHandler<SiteBankAccountsQuery, ICollection<SiteBankAccountDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly SiteRepository _siteRepository;

        public SiteBankAccountsQueryHandler(UnitOfWorkFactory factory, SiteRepository siteRepository)
        {
            _factory = factory;
            _siteRepository = siteRepository;
        }

        public async Task<ICollection<SiteBankAccountDto>> Handle(SiteBankAccountsQuery request, 
            CancellationToken cancellationToken)
        {          
            using (var worker = _factory.Create(false, true))
            {
                // ToList runs inside the using block, so the site's collection is read and mapped
                // before the unit of work is disposed; a deferred Select would instead be
                // enumerated only after disposal.
                return (await _siteRepository.GetAsync(request.Id, cancellationToken))
                    .BackAccounts.Select(x=>SiteBankAccountMapper.MapToDto(x))
                    .ToList();
            }
        }
    }
}
