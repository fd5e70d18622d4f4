/*
 * Answers which products use a given material. The query carries the material id. The handler
 * opens a unit of work, reads the recipe lines that have this material as their raw input, and
 * maps each line while the unit is still open. Each product is mapped with FetchAll off but with
 * its measurement unit and tax rate on.
 */
using System.Collections.Generic;
using System.Linq;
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

    /// <summary>
    /// Carries only the material id and no recipe version, so lines of every version the repository
    /// returns are included.
    /// </summary>
    public class MaterialRecipeBelongingsQuery : UserRequest<ICollection<MaterialRecipeDto>>
    {
        public long MaterialId { get; set; }

        public MaterialRecipeBelongingsQuery(long materialId)
        {
            MaterialId = materialId;
        }
    }

    /// <summary>
    /// Lists the recipe lines where the given material is used as a raw material, so each result
    /// names the product made from it.
    /// </summary>
    public class MaterialRecipeBelongingsQueryHandler : IRequestHandler<MaterialRecipeBelongingsQuery, ICollection<MaterialRecipeDto>>
    {
        /// <summary>
        /// Each Handle call opens and disposes its own unit of work from this factory.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRecipeRepository _materialRecipeRepository;

        public MaterialRecipeBelongingsQueryHandler(UnitOfWorkFactory factory, MaterialRecipeRepository materialRecipeRepository)
        {
            _factory = factory;
            _materialRecipeRepository = materialRecipeRepository;
        }

        public async Task<ICollection<MaterialRecipeDto>> Handle(MaterialRecipeBelongingsQuery request, CancellationToken cancellationToken)
        {
            // Each DTO sets Product but leaves RawMaterial and PositionOrder unset, because the
            // raw material is the one that was asked for.
            using (var worker = _factory.Create())
            {
                // The lookup is by raw material, the reverse of MaterialRecipeQuery, which looks
                // up by product.
                return (await _materialRecipeRepository.FindByRawAsync(request.MaterialId))
                    .Select(x => new MaterialRecipeDto
                    {
                        Id = x.Id,
                        Quantity = x.Quantity,
                        Product = MaterialMapper.MapToDto(x.Product, new MaterialFilterDto { FetchAll = false, FetchMeasurementUnit = true, FetchTaxRate = true}),
                        Version = x.Version
                    })
                    .ToList();
            }
        }
    }
}
