/*
 * Loads the place-material property rows that belong to one material, with the material and the
 * place-properties association joined in the same query.
 */
using System.Collections.Generic;
using NHibernate.Criterion;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using NHibernate.SqlCommand;
using NHibernate.Transform;

namespace ZalmeMex.Logic.Repositories.Topology
{
    public class PlaceMaterialPropertiesRepository : HibernateRepository<PlaceMaterialProperty>
    {
        public IEnumerable<PlaceMaterialProperty> FindByMaterial(Material material)
        {
            DetachedCriteria criteria =
                DetachedCriteria.For<PlaceMaterialProperty>()
                    .Add(Restrictions.Eq("Material", material));
            criteria.CreateAlias("Material", "m", JoinType.LeftOuterJoin);
            // This left outer join repeats a root row once for each joined place-properties row.
            // The distinct transformer on the next line folds those repeats back into one instance
            // each.
            criteria.CreateAlias("PlaceProperties", "pp", JoinType.LeftOuterJoin);
            criteria.SetResultTransformer(Transformers.DistinctRootEntity);
            IEnumerable<PlaceMaterialProperty> properties = FindAll(criteria);
            return properties;
        }

        public PlaceMaterialPropertiesRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }
    }
}
