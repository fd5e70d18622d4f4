/*
 * Defines a request for one material pack by id, and its handler, which loads the pack inside a
 * unit of work and maps it to a MaterialPackDto. The request travels through MediatR as a
 * UserRequest, and the handler returns null when no pack has that id.
 */
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.Materials
{
    public class MaterialPackQuery : UserRequest<MaterialPackDto>
    {
        public long Id { get; }

        public MaterialPackQuery(long id)
        {
            Id = id;
        }
    }

    internal class MaterialPackQueryHandler : IRequestHandler<MaterialPackQuery, MaterialPackDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialPackRepository _materialPackRepository;

        public MaterialPackQueryHandler(UnitOfWorkFactory factory, MaterialPackRepository materialPackRepository)
        {
            _factory = factory;
            _materialPackRepository = materialPackRepository;
        }

        public async Task<MaterialPackDto> Handle(MaterialPackQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var materialPack = await _materialPackRepository.FindByIdAsync(request.Id, cancellationToken);
                if (materialPack != null)
                {
                    // This always asks the mapper for everything FetchAll covers, whereas the list
                    // query passes the caller's own filter. The mapping runs before the unit of
                    // work is disposed.
                    return MaterialPackMapper.MapToDto(materialPack, new MaterialPackFilterDto { FetchAll = true });
                }
            }
            
            // Reached only when FindByIdAsync gave null. For this reference type, default is null.
            return default;
        }
    }
}
