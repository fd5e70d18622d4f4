/*
 * Loads the side-product links of one product. The criteria joins Product and SideProduct with
 * left outer joins, keeps rows whose product Id equals productId, and collapses repeated root
 * entities before the inherited FindAllAsync runs it.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Materials
{
    public class MaterialSideProductRepository : HibernateRepository<MaterialSideProduct>
    {
        public MaterialSideProductRepository(UnitOfWorkFactory factory)
            : base(factory)
        {
        }

        public Task<IList<MaterialSideProduct>> FindByProductAsync(long productId)
        {
            // The SideProduct alias is not used in any restriction. It only makes the side product
            // load in the same query.
            return FindAllAsync(DetachedCriteria.For<MaterialSideProduct>()
                .CreateAlias("Product", "product", JoinType.LeftOuterJoin)
                .CreateAlias("SideProduct", "sideProduct", JoinType.LeftOuterJoin)
                .Add(Restrictions.Eq("product.Id", productId))
                .SetResultTransformer(Transformers.DistinctRootEntity));
        }
    }
}
