/*
 * Queries MaterialReference rows, inner-joined to their material and their reference type. It
 * filters them by material ids, type ids and the references' own ids from a
 * MaterialReferenceFilterDto. GetQuery returns the composed query for further chaining.
 * FindAllAsync runs it, removing duplicate roots and ordering by id ascending.
 */
using NHibernate;
using NHibernate.SqlCommand;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Repositories.Materials
{
    public class MaterialReferenceRepository : HibernateRepository<MaterialReference>
    {
        /// <summary>
        /// Used only as alias names inside QueryOver lambdas; the shown code never assigns them.
        /// </summary>
        private MaterialReference model;
        private Material material;
        private ReferenceType referenceType;

        public MaterialReferenceRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        public IQueryOver<MaterialReference, MaterialReference> GetQuery(MaterialReferenceFilterDto filter)
        {
            var query = Session.QueryOver(() => model)
                .JoinAlias(x => x.Material, () => material, JoinType.InnerJoin)
                .JoinAlias(x => x.ReferenceType, () => referenceType, JoinType.InnerJoin);

            if (!filter.IncludeAllMaterials)
            {
                query.AndRestrictionOn(() => material.Id).IsIn(filter.Materials);
            }

            if (!filter.IncludeAllTypes)
            {
                query.AndRestrictionOn(() => referenceType.Id).IsIn(filter.Types);
            }

            // Unlike the other filters, this one restricts the root's own id. For example, IdList
            // {5, 9} with both other include-all flags set returns at most references 5 and 9.
            if (!filter.IncludeAllIds)
            {
                query.AndRestrictionOn(() => model.Id).IsIn(filter.IdList);
            }

            return query;
        }

        public Task<IList<MaterialReference>> FindAllAsync(MaterialReferenceFilterDto filter, CancellationToken cancellationToken = default(CancellationToken))
        {
            return GetQuery(filter).TransformUsing(NHibernate.Transform.Transformers.DistinctRootEntity).OrderBy(() => model.Id).Asc.ListAsync(cancellationToken);
        }
    }
}
