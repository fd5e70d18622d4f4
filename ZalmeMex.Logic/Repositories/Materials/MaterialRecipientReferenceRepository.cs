/*
 * Queries MaterialRecipientReference rows, inner-joining each one to its material and recipient.
 * It restricts them by the id lists of a MaterialRecipientReferenceFilterDto. GetQuery only
 * composes the query, so callers may chain further restrictions. FindAllAsync runs a fresh query
 * with duplicate root entities removed and results sorted by id ascending.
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
    public class MaterialRecipientReferenceRepository : HibernateRepository<MaterialRecipientReference>
    {

        /// <summary>
        /// These are alias placeholders only. QueryOver reads them from the lambdas as names, and
        /// the shown code never assigns them.
        /// </summary>
        private MaterialRecipientReference model;
        private Material material;
        private DataModel.Recipients.Recipient recipient;

        public MaterialRecipientReferenceRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        public IQueryOver<MaterialRecipientReference, MaterialRecipientReference> GetQuery(MaterialRecipientReferenceFilterDto filter)
        {
            var query = Session.QueryOver(() => model)
                .JoinAlias(x => x.Material, () => material, JoinType.InnerJoin)
                .JoinAlias(x => x.Recipient, () => recipient, JoinType.InnerJoin);

            // Each active filter is ANDed onto the query. With both include-all flags set, every
            // reference that has both a material and a recipient is returned.
            if (!filter.IncludeAllMaterials)
            {
                query.AndRestrictionOn(() => material.Id).IsIn(filter.Materials);
            }

            if (!filter.IncludeAllRecipients)
            {
                query.AndRestrictionOn(() => recipient.Id).IsIn(filter.Recipients);
            }

            return query;
        }

        public Task<IList<MaterialRecipientReference>> FindAllAsync(MaterialRecipientReferenceFilterDto filter, CancellationToken cancellationToken = default(CancellationToken))
        {
            return GetQuery(filter).TransformUsing(NHibernate.Transform.Transformers.DistinctRootEntity).OrderBy(() => model.Id).Asc.ListAsync(cancellationToken);
        }
    }
}
