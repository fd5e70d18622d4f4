/*
 * Lists available material sizes, each inner-joined to its material, narrowed by the filter's
 * material ids and size types. GetQuery builds the restricted query and FindAllAsync adds
 * de-duplication and ordering by id. Both methods name the same alias fields, so the ordering in
 * FindAllAsync refers to the root alias that GetQuery set up.
 */
using NHibernate;
using NHibernate.Transform;
using NHibernate.Hql.Ast;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.MaterialService;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace ZalmeMex.Logic.Repositories.Materials
{
    public class MaterialAvailableSizeRepository : HibernateRepository<MaterialAvailableSize>
    {
        public MaterialAvailableSizeRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        /// <summary>
        /// Alias targets that are never assigned; NHibernate reads them from the lambdas only as
        /// names for the root and the joined material.
        /// </summary>
        private MaterialAvailableSize model;
        private Material material;

        public IQueryOver<MaterialAvailableSize, MaterialAvailableSize> GetQuery(MaterialAvailableSizeFilterDto filter)
        {
            var result = this.Session
                .QueryOver<MaterialAvailableSize>(() => model)
                .JoinAlias(x => x.Material, () => material);

            // With IncludeAllMaterials false, only sizes whose joined material id is in
            // filter.Materials remain.
            if (!filter.IncludeAllMaterials)
            {
                result = result.AndRestrictionOn(() => material.Id).IsIn(filter.Materials);
            }

            // With IncludeAllTypes false, sizes are further limited to the size types in
            // filter.Types.
            if (!filter.IncludeAllTypes)
            {
                result = result.AndRestrictionOn(() => model.MaterialSizeType).IsIn(filter.Types);
            }

            return result;
        }

        public Task<IList<MaterialAvailableSize>> FindAllAsync(MaterialAvailableSizeFilterDto filter, CancellationToken cancellationToken = default(CancellationToken))
        {
            var query = GetQuery(filter);
            // Collapses repeated rows for the same size entity in memory after the query runs.
            query.TransformUsing(Transformers.DistinctRootEntity);
            return query
                .OrderBy(() => model.Id).Asc
                .ListAsync(cancellationToken);
        }
    }
}
