/*
 * Returns the recipe version strings for one material. The request carries a material id, and the
 * handler passes it to the recipe repository's FindVersionsByProductAsync inside a unit of work.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;

namespace ZalmeMex.Logic.Queries.Materials
{

    public class MaterialRecipeVersionsQuery : UserRequest<ICollection<string>>
    {
        public long MaterialId { get; set; }

        public MaterialRecipeVersionsQuery(long materialId)
        {
            MaterialId = materialId;
        }
    }

    internal class MaterialRecipeVersionsQueryHandler : IRequestHandler<MaterialRecipeVersionsQuery, ICollection<string>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRecipeRepository _materialRecipeRepository;

        public MaterialRecipeVersionsQueryHandler(UnitOfWorkFactory factory, MaterialRecipeRepository materialRecipeRepository)
        {
            _factory = factory;
            _materialRecipeRepository = materialRecipeRepository;
        }

        public async Task<ICollection<string>> Handle(MaterialRecipeVersionsQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The material id serves as the product key for the recipe lookup. The await sits
                // inside the using block, so the unit of work stays open until the versions are
                // loaded.
                return await _materialRecipeRepository.FindVersionsByProductAsync(request.MaterialId);
            }
        }
    }
}
