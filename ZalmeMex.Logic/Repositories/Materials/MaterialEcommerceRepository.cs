/*
 * Reads the ecommerce records of materials: all of them through the base class's criteria helper,
 * or those matching an ecommerce number. The number lookup inner-joins each record to its
 * material, so records without a material are never returned.
 */
using NHibernate.Transform;
using NHibernate.Hql.Ast;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.MaterialService;
using System.Threading.Tasks;
using System.Collections.Generic;
using NHibernate.Criterion;
using System;

namespace ZalmeMex.Logic.Repositories.Materials
{
    public class MaterialEcommerceRepository : HibernateRepository<MaterialEcommerce>
    {
        public MaterialEcommerceRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        /// <summary>
        /// Alias fields used only inside query lambdas; they are never assigned.
        /// </summary>
        private MaterialEcommerce materialEcommerceAlias;

        private Material materialAlias;
        public Task<IList<MaterialEcommerce>> FindAllAsync()
        {
            // Collapses repeated rows for the same root entity in memory.
            return FindAllAsync(DetachedCriteria.For<MaterialEcommerce>().SetResultTransformer(Transformers.DistinctRootEntity));
        }
        public async Task<IList<MaterialEcommerce>> FindByNumber(string ecommerceNumber)
        {
            var query = this.Session.QueryOver<MaterialEcommerce>(() => materialEcommerceAlias).JoinAlias(x => x.Material, () => materialAlias, NHibernate.SqlCommand.JoinType.InnerJoin);
            // A null or empty number skips the restriction, so every record with a material is
            // returned.
            if (!string.IsNullOrEmpty(ecommerceNumber))
            {
                // The returned builder is not kept; QueryOver adds the restriction to this same
                // query instance.
                query.Where(() => materialEcommerceAlias.EcommerceNumber == ecommerceNumber);
            }
            return await query.ListAsync();
        }
    }
}
