/*
 * Queries material packs. GetCriteria turns a MaterialPackFilterDto into DetachedCriteria with
 * optional restrictions on material ids, references and pack ids. FindAllAsync pages those
 * criteria and CountAllAsync counts them unpaged. The single-pack lookups use QueryOver with the
 * shared material alias field, joining to Material as each method requires.
 */
using NHibernate.Criterion;
using NHibernate.Transform;
using NHibernate.Hql.Ast;
using NHibernate.SqlCommand;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.MaterialService;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace ZalmeMex.Logic.Repositories.Materials
{
    public class MaterialPackRepository : HibernateRepository<MaterialPack>
    {
        public MaterialPackRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        /// <summary>
        /// Every filter list is applied only when its matching IncludeAll flag is false, and the
        /// restrictions combine with AND.
        /// </summary>
        private DetachedCriteria GetCriteria(MaterialPackFilterDto filter)
        {
            // The join type is chosen here: LeftOuterJoin when the material must be fetched or
            // when the m.Id restriction needs the alias, otherwise JoinType.None. For example,
            // FetchMaterial false and IncludeAllMaterialId true give JoinType.None.
            DetachedCriteria criteria = DetachedCriteria.For<MaterialPack>()
                .CreateAlias("Material", "m", filter.FetchMaterial || !filter.IncludeAllMaterialId ? JoinType.LeftOuterJoin : JoinType.None)
                .SetResultTransformer(Transformers.DistinctRootEntity);


            if (!filter.IncludeAllMaterialId)
            {
                // This restriction uses the alias m, which is why a false IncludeAllMaterialId
                // also forces the join above.
                criteria.Add(Restrictions.In("m.Id", filter.MaterialIdList));
            }

            if (!filter.IncludeAllReference)
            {
                criteria.Add(Restrictions.In("Reference", filter.ReferenceList));
            }

            if (!filter.IncludeAllId)
            {
                criteria.Add(Restrictions.In("Id", filter.IdList));
            }

            return criteria;
        }

        /// <summary>
        /// Alias target shared by the QueryOver lookups and only read inside their lambdas.
        /// </summary>
        Material material;

        /// <summary>
        /// includeMaterial picks LeftOuterJoin or JoinType.None for the material. The method
        /// returns null when no pack matches, and NHibernate throws when several rows match.
        /// </summary>
        public Task<MaterialPack> FindByReferenceAsync(string reference, bool includeMaterial, CancellationToken cancellationToken = default(CancellationToken))
        {
            return this.Session.QueryOver<MaterialPack>()
                .Where(x => x.Reference == reference)
                .JoinAlias(x => x.Material, () => material, includeMaterial ? JoinType.LeftOuterJoin : JoinType.None)
                .SingleOrDefaultAsync(cancellationToken);
        }

        /// <summary>
        /// The left join lets the query filter packs by their material's reference. More than one
        /// matching pack makes SingleOrDefaultAsync throw.
        /// </summary>
        public Task<MaterialPack> FindByMaterialReferenceAsync(string reference, CancellationToken cancellationToken = default(CancellationToken))
        {
            return this.Session.QueryOver<MaterialPack>()
                .JoinAlias(x => x.Material, () => material, JoinType.LeftOuterJoin)
                .Where(() => material.Reference == reference)
                .SingleOrDefaultAsync(cancellationToken);
        }

        public Task<MaterialPack> FindByIdAsync(long id, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Loads the pack together with its material in one query; a pack without a material is
            // still returned because of the left join.
            return this.Session.QueryOver<MaterialPack>()
                .JoinAlias(x => x.Material, () => material, JoinType.LeftOuterJoin)
                .Where(x => x.Id == id)
                .SingleOrDefaultAsync(cancellationToken);
        }

        public Task<IList<MaterialPack>> FindAllAsync(MaterialPackFilterDto filter)
        {
            var criteria = GetCriteria(filter);
            // Page is treated as 1-based: Page 3 with PageSize 20 skips 40 rows and takes at most
            // 20.
            criteria.SetFirstResult((filter.Page - 1) * filter.PageSize);
            criteria.SetMaxResults(filter.PageSize);

            return this.FindAllAsync(criteria);
        }

        public Task<long> CountAllAsync(MaterialPackFilterDto filter)
        {
            // The count runs on a copy, so the caller's filter keeps its FetchAll value for a
            // later FindAllAsync. The count criteria carry no paging.
            MaterialPackFilterDto newFilter = filter.Clone();
            newFilter.FetchAll = false;

            var criteria = GetCriteria(newFilter);

            return CountAsync(criteria);
        }
    }
}
