/*
 * Creates a site and its address from a site DTO and returns the new site's id. Both entities are
 * mapped from the DTO. The address is saved first and attached to the site, and the site is saved
 * after it, all within one unit of work.
 */
using MediatR;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.TopologyService;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;


namespace ZalmeMex.Logic.Commands.Site
{
    /// <summary>
    /// Request carrying the DTO of the site to create, including the address that is mapped into a
    /// separate entity.
    /// </summary>
    public class CreateSiteCommand : UserRequest<long>
    {

        public SiteDto SiteDto { get; set; }

        public CreateSiteCommand(SiteDto siteDto)
        {
            SiteDto = siteDto;
        }
        
    }
    
    
    public class CreateSiteCommandHandler : IRequestHandler<CreateSiteCommand, long>
    {

        public CreateSiteCommandHandler(UnitOfWorkFactory factory, AddressRepository addressRepository, SiteRepository siteRepository)
        {
            _factory = factory;
            _addressRepository = addressRepository;
            _siteRepository = siteRepository;
        }

        public async Task<long> Handle(CreateSiteCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var siteDto = request.SiteDto;

                // A fresh Address is built from siteDto.Address and assigned to the site only
                // after that address has been saved.
                var site = new ZalmeMex.DataModel.Topology.Site();
                ZalmeMex.Logic.DtoMappings.Topology.SiteMapper.MapToDomain(siteDto, site);
                
                var address = new Address();
                AddressMapper.MapToDomain(siteDto.Address, address);

                // The address is saved before the site, so the site refers to an already saved
                // address when it is saved itself.
                await _addressRepository.SaveAsync(address, cancellationToken);
                 
                site.Address = address;
                
                await _siteRepository.SaveAsync(site, cancellationToken);
                
                worker.Complete();
                
                // The id is read after both saves and Complete, once the site has been persisted.
                return site.Id;
            }
        }
        
        private readonly UnitOfWorkFactory _factory;
        private readonly AddressRepository _addressRepository;
        private readonly SiteRepository _siteRepository;
    }
}
