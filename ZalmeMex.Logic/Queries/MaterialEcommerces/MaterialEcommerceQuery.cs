/*
 * Loads one e-commerce material record by id and maps it to a DTO. The handler opens a unit of
 * work with the same two flags as the list query, fetches the entity with GetAsync and converts it
 * before the unit of work ends.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.MaterialEcommerces
{
    public class MaterialEcommerceQuery : UserRequest<MaterialEcommerceDto>
    {
        public long Id { get; set; }

        public MaterialEcommerceQuery(long id)
        {
            Id = id;
        }
    }

    internal class MaterialEcommerceQueryHandler : IRequestHandler<MaterialEcommerceQuery, MaterialEcommerceDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialEcommerceRepository _materialEcommerceRepository;

        public MaterialEcommerceQueryHandler(UnitOfWorkFactory factory, MaterialEcommerceRepository materialEcommerceRepository)
        {
            _factory = factory;
            _materialEcommerceRepository = materialEcommerceRepository;
        }

        public async Task<MaterialEcommerceDto> Handle(MaterialEcommerceQuery request, CancellationToken cancellationToken)
        {
            // The flags match the e-commerce list handler, so both queries open their units of
            // work the same way.
            using (_factory.Create(true, true))
            {
                // The cancellation token is passed to the repository, so cancelling the request
                // can stop the lookup.
                var item = await _materialEcommerceRepository.GetAsync(request.Id, cancellationToken);
                
                // The mapper gets the entity exactly as GetAsync returned it.
                return MaterialEcommerceMapper.MapToDto(item);
            }
        }
    }
}
