/*
 * Returns the material available sizes that match a filter, as a list of DTOs. The request only
 * carries the filter. The handler opens a unit of work, passes the filter and the cancellation
 * token to the repository, and maps each returned entity with the size mapper. The repository
 * applies the filter, so this layer only wraps the call in a unit of work and converts the
 * entities.
 */
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.MaterialAvailableSizes
{
    /// <summary>
    /// Get all of the material available sizes
    /// </summary>
    public class MaterialAvailableSizesQuery : UserRequest<IList<MaterialAvailableSizeDto>>
    {
        /// <summary>
        /// Filter
        /// </summary>
        public MaterialAvailableSizeFilterDto FilterDto { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="filterDto">Filter</param>
        public MaterialAvailableSizesQuery(MaterialAvailableSizeFilterDto filterDto)
        {
            // The filter is stored as given and later passed unchanged to the repository.
            FilterDto = filterDto;
        }
    }

    /// <summary>
    /// Handler
    /// </summary>
    internal class MaterialAvailableSizesQueryHandler : IRequestHandler<MaterialAvailableSizesQuery, IList<MaterialAvailableSizeDto>>
    {
        /// <summary>
        /// Unit of work factory
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        
        /// <summary>
        /// Material available size repository
        /// </summary>
        private readonly MaterialAvailableSizeRepository _materialAvailableSizeRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="factory">Factory</param>
        /// <param name="materialAvailableSizeRepository">Repository</param>
        public MaterialAvailableSizesQueryHandler(UnitOfWorkFactory factory, MaterialAvailableSizeRepository materialAvailableSizeRepository)
        {
            _factory = factory;
            _materialAvailableSizeRepository = materialAvailableSizeRepository;
        }

        /// <summary>
        /// Handle
        /// </summary>
        /// <param name="request">Query</param>
        /// <param name="cancellationToken">Cancellation</param>
        public async Task<IList<MaterialAvailableSizeDto>> Handle(
            MaterialAvailableSizesQuery request,
            CancellationToken cancellationToken
        )
        {
            // The unit of work covers both the fetch and the mapping, so the entities are read and
            // converted before it is disposed.
            using (_factory.Create())
            {
                // The cancellation token reaches the repository, so a cancelled request can stop
                // the database work.
                var materialAvailableSizes = await _materialAvailableSizeRepository.FindAllAsync(request.FilterDto, cancellationToken);
                // ToList makes the mapping happen inside the using block, not lazily after the
                // unit of work is gone.
                return materialAvailableSizes.Select(x => MaterialAvailableSizeMapper.MapToDto(x)).ToList();
            }
        }
    }
}
