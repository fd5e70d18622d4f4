/*
 * Loads material-to-machine link records with detached criteria that are handed to the base
 * repository's finders, each using DistinctRootEntity so a link appears once in the result.
 */
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.Transform;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Production
{
    public class MaterialMachineRepository : HibernateRepository<MaterialMachine>
    {
        public MaterialMachineRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        /// <summary>
        /// No restriction is added, so every link is loaded, and the call completes synchronously.
        /// </summary>
        public ICollection<MaterialMachine> FindAll()
        {
            var c = DetachedCriteria.For<MaterialMachine>()
                .SetResultTransformer(Transformers.DistinctRootEntity);

            return FindAll(c);
        }

        /// <summary>
        /// The material is matched by its Id through the alias m, and the Machine association is
        /// also left outer joined under the alias s.
        /// </summary>
        public Task<IList<MaterialMachine>> FindByMaterialAsync(long materialId)
        {
            var c = DetachedCriteria.For<MaterialMachine>()
                .CreateAlias("Material", "m", NHibernate.SqlCommand.JoinType.LeftOuterJoin)
                .CreateAlias("Machine", "s", NHibernate.SqlCommand.JoinType.LeftOuterJoin)
                .Add(Restrictions.Eq("m.Id", materialId))
                .SetResultTransformer(Transformers.DistinctRootEntity);

            return FindAllAsync(c);
        }
    }
}
