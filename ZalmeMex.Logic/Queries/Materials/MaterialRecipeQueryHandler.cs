/*
 * Answers which raw materials make up a product in one recipe version. The query carries the
 * product id and a version label. The handler reads the matching recipe lines inside a unit of
 * work and maps each one, raw material included, before the unit is disposed. The version labels
 * available for a product come from MaterialRecipeVersionsQuery.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using MediatR;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.Materials
{

    public class MaterialRecipeQuery : UserRequest<ICollection<MaterialRecipeDto>>
    {
        public long MaterialId { get; set; }
        /// <summary>
        /// A label of the kind MaterialRecipeVersionsQuery returns for the same product.
        /// </summary>
        public string Version { get; set; }

        public MaterialRecipeQuery(long materialId, string version)
        {
            MaterialId = materialId;
            Version = version;
        }
    }

    /// <summary>
    /// Lists the raw-material lines of a product's recipe for one version, including each line's
    /// position order.
    /// </summary>
    public class MaterialRecipeQueryHandler : IRequestHandler<MaterialRecipeQuery, ICollection<MaterialRecipeDto>>
    {
        /// <summary>
        /// Each Handle call opens and disposes its own unit of work from this factory.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRecipeRepository _materialRecipeRepository;

        public MaterialRecipeQueryHandler(UnitOfWorkFactory factory, MaterialRecipeRepository materialRecipeRepository)
        {
            _factory = factory;
            _materialRecipeRepository = materialRecipeRepository;
        }

        public async Task<ICollection<MaterialRecipeDto>> Handle(MaterialRecipeQuery request, CancellationToken cancellationToken)
        {
            // Lines keep the order the repository gives. PositionOrder is copied but not used to
            // sort here, so callers that need the positions in order must sort by it themselves.
            // Product is left unset, because the product is the one that was asked for.
            using (var worker = _factory.Create())
            {
                // The version is passed through unchanged; how a null or unknown version is
                // matched is left to the repository.
                return (await _materialRecipeRepository.FindByProductAsync(request.MaterialId, request.Version))
                    .Select(x => new MaterialRecipeDto
                    {
                        Id = x.Id,
                        Quantity = x.Quantity,
                        RawMaterial = MaterialMapper.MapToDto(x.Raw, new MaterialFilterDto { FetchAll = false, FetchMeasurementUnit = true, FetchTaxRate = true }),
                        PositionOrder = x.PositionOrder,
                        Version = x.Version
                    })
                    .ToList();
            }
        }
    }
}
