/*
 * Updates an existing site from a site DTO, and also its address when the DTO supplies one, inside
 * a single unit of work. The site is loaded by id and overwritten by the mapper. Its address is
 * updated in place if the DTO carries one, and the site is saved last.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Logic.Commands.Site
{
    /// <summary>
    /// Request naming the site to update by id, together with the DTO holding its new values.
    /// </summary>
    public class UpdateSiteCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        public SiteDto SiteDto { get; set; }

        public UpdateSiteCommand(long id, SiteDto siteDto)
        {
            Id = id;
            SiteDto = siteDto;
        }
    }
    
    
    public class UpdateSiteCommandHandler : IRequestHandler<UpdateSiteCommand, Unit>
    {

        public UpdateSiteCommandHandler(UnitOfWorkFactory factory, SiteRepository siteRepository, AddressRepository addressRepository)
        {
            _factory = factory;
            _siteRepository = siteRepository;
            _addressRepository = addressRepository;
        }

        public async Task<Unit> Handle(UpdateSiteCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var siteDto = request.SiteDto;

                var site = await _siteRepository.GetAsync(request.Id, cancellationToken);

                SiteMapper.MapToDomain(siteDto, site);

                // A null Address in the DTO leaves the stored address as it is; otherwise the
                // existing Address object is overwritten and reused rather than replaced.
                if (siteDto.Address != null)
                {
                    AddressMapper.MapToDomain(siteDto.Address, site.Address);
                    await _addressRepository.UpdateAsync(site.Address, cancellationToken);
                }
                
                // The site is saved after its address, in the same unit of work that Complete then
                // finishes.
                await _siteRepository.UpdateAsync(site, cancellationToken);
                
                worker.Complete();
            }
            
            return Unit.Value;
        }

        private readonly UnitOfWorkFactory _factory;
        private readonly SiteRepository _siteRepository;
        private readonly AddressRepository _addressRepository;
    }
}
