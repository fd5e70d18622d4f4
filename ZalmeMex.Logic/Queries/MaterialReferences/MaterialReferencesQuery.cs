/*
 * Fetches the material references that match a filter and returns them as DTOs. MediatR hands the
 * query to the handler, which opens a unit of work. The handler then queries the reference
 * repository with the filter and the cancellation token, and converts each entity with
 * MaterialReferenceMapper before the unit of work is disposed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.MaterialReferences
{
    public class MaterialReferencesQuery : UserRequest<ICollection<MaterialReferenceDto>>
    {
        /// <summary>
        /// Read only by the handler, which forwards it unchanged to the repository.
        /// </summary>
        public MaterialReferenceFilterDto FilterDto { get; set; }

        public MaterialReferencesQuery(MaterialReferenceFilterDto filterDto)
        {
            FilterDto = filterDto;
        }
    }

    public class MaterialReferencesQueryHandler : IRequestHandler<MaterialReferencesQuery, ICollection<MaterialReferenceDto>>
    {
        private readonly MaterialReferenceRepository _materialReferenceRepository;
        private readonly UnitOfWorkFactory _factory;

        public MaterialReferencesQueryHandler(MaterialReferenceRepository materialReferenceRepository, UnitOfWorkFactory factory)
        {
            _materialReferenceRepository = materialReferenceRepository;
            _factory = factory;
        }

        public async Task<ICollection<MaterialReferenceDto>> Handle(MaterialReferencesQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                // Both the filter and the cancellation token go to the repository, so filtering
                // and cancellation happen in that call.
                var materialReferences = await _materialReferenceRepository.FindAllAsync(request.FilterDto, cancellationToken);

                // ToList keeps every MapToDto call inside the using block, and an empty result
                // maps to an empty list.
                return materialReferences.Select(x => MaterialReferenceMapper.MapToDto(x)).ToList();
            }
        }
    }
}
