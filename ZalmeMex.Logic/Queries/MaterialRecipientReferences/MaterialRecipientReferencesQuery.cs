/*
 * Fetches the material references that belong to recipients and match a filter, and returns them
 * as DTOs. The query carries the filter, and MediatR sends it to the handler. Inside one unit of
 * work, the handler calls the repository with that filter and the cancellation token, then maps
 * each entity with MaterialRecipientReferenceMapper.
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

namespace ZalmeMex.Logic.Queries.MaterialRecipientReferences
{
    public class MaterialRecipientReferencesQuery : UserRequest<ICollection<MaterialRecipientReferenceDto>>
    {
        /// <summary>
        /// Passed as is to the repository, because the handler itself reads none of its fields.
        /// </summary>
        public MaterialRecipientReferenceFilterDto FilterDto { get; set; }

        public MaterialRecipientReferencesQuery(MaterialRecipientReferenceFilterDto filterDto)
        {
            FilterDto = filterDto;
        }
    }

    /// <summary>
    /// Routing goes by the IRequestHandler generic arguments, not by the class name, so renaming
    /// the class does not change which query it serves.
    /// </summary>
    public class RecipientReferencesQueryHandler : IRequestHandler<MaterialRecipientReferencesQuery, ICollection<MaterialRecipientReferenceDto>>
    {
        private readonly MaterialRecipientReferenceRepository _materialRecipientReferenceRepository;
        private readonly UnitOfWorkFactory _factory;

        public RecipientReferencesQueryHandler(MaterialRecipientReferenceRepository materialRecipientReferenceRepository, UnitOfWorkFactory factory)
        {
            _materialRecipientReferenceRepository = materialRecipientReferenceRepository;
            _factory = factory;
        }

        public async Task<ICollection<MaterialRecipientReferenceDto>> Handle(MaterialRecipientReferencesQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                // The cancellation token is forwarded, so a cancelled request can stop the
                // repository fetch itself.
                var materialRecipientReferences = await _materialRecipientReferenceRepository.FindAllAsync(request.FilterDto, cancellationToken);

                // Mapping is forced by ToList before the using block exits, and an empty result
                // gives an empty list.
                return materialRecipientReferences.Select(x => DtoMappings.Materials.MaterialRecipientReferenceMapper.MapToDto(x)).ToList();
            }
        }
    }
}
