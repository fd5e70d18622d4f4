/*
 * Fetches the material references that belong to suppliers and match a filter, and returns them as
 * DTOs. MediatR sends the query to the handler. The handler opens a unit of work, passes the
 * filter and cancellation token to the supplier reference repository, and maps each result with
 * MaterialSupplierReferenceMapper before the unit of work is disposed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.MaterialSupplierReferences
{
    public class MaterialSupplierReferencesQuery : UserRequest<ICollection<MaterialSupplierReferenceDto>>
    {
        /// <summary>
        /// Handed unchanged to the repository, because the handler reads none of its fields.
        /// </summary>
        public MaterialSupplierReferenceFilterDto FilterDto { get; set; }

        public MaterialSupplierReferencesQuery(MaterialSupplierReferenceFilterDto filterDto)
        {
            FilterDto = filterDto;
        }
    }

    /// <summary>
    /// Routing depends on the IRequestHandler type arguments, not on this class name.
    /// </summary>
    public class SupplierReferencesQueryHandler : IRequestHandler<MaterialSupplierReferencesQuery, ICollection<MaterialSupplierReferenceDto>>
    {
        private readonly MaterialSupplierReferenceRepository _materialSupplierReferenceRepository;
        private readonly UnitOfWorkFactory _factory;

        public SupplierReferencesQueryHandler(MaterialSupplierReferenceRepository materialSupplierReferenceRepository, UnitOfWorkFactory factory)
        {
            _materialSupplierReferenceRepository = materialSupplierReferenceRepository;
            _factory = factory;
        }

        public async Task<ICollection<MaterialSupplierReferenceDto>> Handle(MaterialSupplierReferencesQuery request, CancellationToken cancellationToken)
        {
            // Create is called with true here, while the other material query handlers in this
            // group call it with no arguments.
            using (_factory.Create(true))
            {
                var materialSupplierReferences = await _materialSupplierReferenceRepository.FindAllAsync(request.FilterDto, cancellationToken);

                // ToList makes every mapper call run inside the using block, and no results
                // produce an empty list.
                return materialSupplierReferences.Select(x => DtoMappings.Materials.MaterialSupplierReferenceMapper.MapToDto(x)).ToList();
            }
        }
    }
}
