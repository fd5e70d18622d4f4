/*
 * Returns every material group as a list of DTOs through a MediatR request and its handler. The
 * handler opens a unit of work, fetches all groups from the repository and maps each one before
 * the unit of work is disposed.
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

namespace ZalmeMex.Logic.Queries.MaterialGroups
{
    /// <summary>
    /// Carries no parameters, so each dispatch asks for the full, unfiltered set of groups.
    /// </summary>
    public class MaterialGroupsQuery : UserRequest<IList<MaterialGroupDto>>
    {
    }

    internal class MaterialGroupsQueryHandler : IRequestHandler<MaterialGroupsQuery, IList<MaterialGroupDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialGroupRepository _materialGroupRepository;

        public MaterialGroupsQueryHandler(UnitOfWorkFactory factory, MaterialGroupRepository materialGroupRepository)
        {
            _factory = factory;
            _materialGroupRepository = materialGroupRepository;
        }

        public async Task<IList<MaterialGroupDto>> Handle(MaterialGroupsQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                var materialGroups = await _materialGroupRepository.FindAllAsync();

                // ToList forces the deferred Select to run inside the using block, so every mapper
                // call happens while the unit of work is still open.
                return materialGroups.Select(m => MaterialGroupMapper.MapToDto(m)).ToList();
            }            
        }
    }
}
