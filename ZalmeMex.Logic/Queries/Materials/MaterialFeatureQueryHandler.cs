/*
 * Answers a MaterialFeatureQuery with every material feature not flagged as removed, each turned
 * into a MaterialFeatureDto carrying reference, name, description and id. The handler opens a unit
 * of work, loads all features through the repository, and then filters and maps them in memory
 * before the unit of work is disposed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using MediatR;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.Materials
{
    
    public class MaterialFeatureQueryHandler : IRequestHandler<MaterialFeatureQuery, ICollection<MaterialFeatureDto>> 
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialFeatureRepository _materialFeatureRepository;

        public MaterialFeatureQueryHandler(UnitOfWorkFactory factory, MaterialFeatureRepository materialFeatureRepository)
        {
            _factory = factory;
            _materialFeatureRepository = materialFeatureRepository;
        }

        public async Task<ICollection<MaterialFeatureDto>> Handle(MaterialFeatureQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                    // The Removed check runs in LINQ to Objects after FindAllAsync returns, so
                    // removed rows are still loaded from the repository. ToList forces the mapping
                    // to finish inside the using block. When there are no live features, the
                    // result is an empty list, not null.
                    return (await _materialFeatureRepository
                            .FindAllAsync(cancellationToken))
                            .Where(x => !x.Removed)
                            .Select(x => new MaterialFeatureDto
                                {
                                    Reference = x.Reference,
                                    Name = x.Name,
                                    Description = x.Description,
                                    Id = x.Id
                                })
                            .ToList();
            }
        }
    }
}
