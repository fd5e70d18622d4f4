/*
 * Reads material groups through the base repository's DetachedCriteria helpers. It can list all
 * groups, either synchronously or asynchronously, or fetch the first group with a given reference.
 * Each call builds new criteria that collapse duplicate root entities in memory.
 */
using NHibernate.Criterion;
using NHibernate.Transform;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace ZalmeMex.Logic.Repositories.Materials
{
    public class MaterialGroupRepository : HibernateRepository<MaterialGroup>
    {
        public MaterialGroupRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        public ICollection<MaterialGroup> FindAll()
        {
            // Blocking variant of FindAllAsync; both build the same criteria.
            return FindAll(DetachedCriteria.For<MaterialGroup>().SetResultTransformer(Transformers.DistinctRootEntity));
        }

        public Task<IList<MaterialGroup>> FindAllAsync()
        {
            return FindAllAsync(DetachedCriteria.For<MaterialGroup>().SetResultTransformer(Transformers.DistinctRootEntity));
        }

        /// <summary>
        /// The property is named by the string "Reference", so renaming the mapped property breaks
        /// this lookup only at run time. The first match is returned through the base class's
        /// FindFirstAsync.
        /// </summary>
        public Task<MaterialGroup> FindByReferenceAsync(string reference, CancellationToken cancellationToken)
        {
            var criteria = DetachedCriteria.For<MaterialGroup>()
                .Add(Restrictions.Eq("Reference", reference))
                .SetResultTransformer(Transformers.DistinctRootEntity);

            return FindFirstAsync(criteria, cancellationToken);
        }
    }
}
