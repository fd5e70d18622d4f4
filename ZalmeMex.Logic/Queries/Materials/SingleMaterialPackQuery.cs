/*
 * Finds one material pack from a free-text filter and returns it as a DTO, or null. The handler
 * first checks that the filter text is not empty. It then calls a private search that tries a
 * lookup by the pack's reference and, if that finds nothing, a lookup by its material's reference,
 * in that order. The request's IncludeMaterial flag is used twice: once by the reference lookup
 * and once in the mapping filter.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.Materials
{
    /// <summary>
    /// Query on a single MaterialPack
    /// </summary>
    public class SingleMaterialPackQuery : UserRequest<MaterialPackDto>
    {
        /// <summary>
        /// Filter used in query
        /// </summary>
        public SingleMaterialPackFilterDto Filter { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="filter">Filter</param>
        public SingleMaterialPackQuery(SingleMaterialPackFilterDto filter)
        {
            Filter = filter;
        }
    }

    /// <summary>
    /// Handler for SingleMaterialPackQuery
    /// </summary>
    internal class SingleMaterialPackQueryHandler : IRequestHandler<SingleMaterialPackQuery, MaterialPackDto>
    {
        /// <summary>
        /// Unit of work factory. Each query opens its own unit of work around the repository calls
        /// and the mapping.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;

        /// <summary>
        /// Repository for MaterialPack
        /// </summary>
        private readonly MaterialPackRepository _materialPackRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="factory">Factory</param>
        /// <param name="materialPackRepository">Material pack repository</param>
        public SingleMaterialPackQueryHandler(UnitOfWorkFactory factory, MaterialPackRepository materialPackRepository)
        {
            _factory = factory;
            _materialPackRepository = materialPackRepository;
        }

        /// <summary>
        /// Handles query
        /// </summary>
        /// <param name="request">Request</param>
        /// <param name="cancellationToken">Cancellation token</param>
        public async Task<MaterialPackDto> Handle(SingleMaterialPackQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                // Empty or null filter text skips every repository call and falls through to
                // return null.
                if (!string.IsNullOrEmpty(request.Filter.Filter))
                {
                    var resultItem = await SingleReferenceQuery(request.Filter, cancellationToken);
                    if (resultItem != null)
                    {
                        // FetchMaterial follows IncludeMaterial, so the material appears in the
                        // DTO only when it was requested.
                        return MaterialPackMapper.MapToDto(resultItem, new MaterialPackFilterDto() { FetchMaterial = request.Filter.IncludeMaterial });
                    }
                }
            }
            // Reached when the filter text is empty or when neither lookup finds a pack.
            return null;
        }

        /// <summary>
        /// Handles single reference query
        /// </summary>
        /// <param name="filter">Filter</param>
        /// <param name="cancellationToken">Cancellation token</param>
        private async Task<MaterialPack> SingleReferenceQuery(SingleMaterialPackFilterDto filter, CancellationToken cancellationToken)
        {
            // The pack's own reference is tried first, so a pack matching on its own reference
            // wins over one matching on its material's reference.
            if (filter.SearchReference)
            {
                // IncludeMaterial is also passed to this lookup, but not to the material reference
                // lookup below.
                var materialReferenceQueryResult = await _materialPackRepository.FindByReferenceAsync(filter.Filter, filter.IncludeMaterial, cancellationToken);
                if (materialReferenceQueryResult != null)
                {
                    return materialReferenceQueryResult;
                }
            }

            // This runs only when the first search is off or found nothing. With both flags off,
            // no lookup runs at all.
            if (filter.SearchMaterialReference)
            {
                var materialReferenceQueryResult = await _materialPackRepository.FindByMaterialReferenceAsync(filter.Filter, cancellationToken);
                if (materialReferenceQueryResult != null)
                {
                    return materialReferenceQueryResult;
                }
            }

            // Null here tells the handler to return null instead of a DTO.
            return null;
        }
    }
}
