/*
 * Loads material recipe rows by product or by raw material, and lists the versions of a product's
 * recipe. Both finders build DetachedCriteria that join related entities, sort by PositionOrder
 * ascending and collapse duplicate roots. They then pass the criteria to the inherited
 * FindAllAsync. The version lookup instead runs a distinct projection directly on the session.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Materials;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.DataModel;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Materials
{
    public class MaterialRecipeRepository : HibernateRepository<MaterialRecipe>
    {
        public MaterialRecipeRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        public Task<IList<MaterialRecipe>> FindByProductAsync(long productId, string version = null, bool fetchRaw = true, bool fetchAllVersions = false)
        {
            var criteria = DetachedCriteria.For<MaterialRecipe>()
                .CreateAlias("Product", "p", JoinType.LeftOuterJoin)
                .CreateAlias("Raw", "r", fetchRaw ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("r.MeasurementUnit", "rm", fetchRaw ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("r.TaxRate", "rtr", fetchRaw ? JoinType.LeftOuterJoin : JoinType.None)
                .Add(Restrictions.Eq("p.Id", productId))
                .AddOrder(new Order("PositionOrder", true))
                .SetResultTransformer(Transformers.DistinctRootEntity);

            // fetchAllVersions skips version filtering. Otherwise a null or empty version selects
            // unversioned recipes, whose Version is stored either as NULL or as an empty string.
            // Any other value must match exactly: "B" returns only rows whose Version is "B".
            if (!fetchAllVersions)
            {
                if (string.IsNullOrEmpty(version))
                {
                    criteria.Add(Restrictions.Or(Restrictions.IsNull("Version"), Restrictions.Eq("Version", "")));
                }
                else
                {
                    criteria.Add(Restrictions.Eq("Version", version));
                }
            }

            return FindAllAsync(criteria);
        }

        public async Task<IList<string>> FindVersionsByProductAsync(long productId)
        {
            var criteria = Session.CreateCriteria<MaterialRecipe>()
                .CreateAlias("Product", "product", JoinType.LeftOuterJoin)
                .Add(Restrictions.Eq("product.Id", productId));

            // SELECT DISTINCT keeps NULL as a value of its own. So unversioned rows can appear as
            // a null entry, and also as an empty string if both forms are stored.
            criteria.SetProjection(Projections.Distinct(Projections.Property("Version")));
            return await criteria.ListAsync<string>();
        }
        public Task<IList<MaterialRecipe>> FindByRawAsync(long id)
        {
            // Keyed on the raw material id and joins the product's unit and tax rate instead. No
            // version filter is applied, so rows of every version are returned.
            var criteria = DetachedCriteria.For<MaterialRecipe>()
                .CreateAlias("Product", "p", JoinType.LeftOuterJoin)
                .CreateAlias("Raw", "r", JoinType.LeftOuterJoin)
                .CreateAlias("p.MeasurementUnit", "pmu", JoinType.LeftOuterJoin)
                .CreateAlias("p.TaxRate", "ptr", JoinType.LeftOuterJoin)
                .Add(Restrictions.Eq("r.Id", id))
                .AddOrder(new Order("PositionOrder", true))
                .SetResultTransformer(Transformers.DistinctRootEntity);

            return FindAllAsync(criteria);
        }
    }
}
