/*
 * Queries shipping packages in two styles. Criteria built from a ShippingPackageFilterDto serve
 * paged lists and counts, and a QueryOver joined to the shipping document serves lookups by one or
 * many document ids. GetCriteria adds one AND-ed restriction per narrowed filter setting and joins
 * the shipping document only when a document condition or fetch needs it. The count path clears
 * FetchAll on a clone so the caller's filter is left unchanged. The future lookup defers execution
 * so it can run with other futures in one batch.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Threading;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.DataModel;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Repositories.Shipment
{
    public class ShippingPackageRepository : HibernateRepository<ShippingPackage>
    {
        /// <summary>
        /// These fields serve only as alias targets in the QueryOver lambdas; they are never
        /// assigned.
        /// </summary>
        private ShippingPackage item;
        private ShippingDocument shippingDocument;

        public ShippingPackageRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        private DetachedCriteria GetCriteria(ShippingPackageFilterDto filter)
        {
            // The sd alias joins when the document status, type or id list is narrowed or the
            // document is fetched, since those restrictions refer to sd; otherwise it stays
            // unjoined. DistinctRootEntity is set here, so every query built from this criteria
            // collapses duplicate package rows.
            var criteria = DetachedCriteria.For<ShippingPackage>()
                .CreateAlias("ShippingDocument", "sd", !filter.IncludeAllShippingDocumentStatuses || !filter.IncludeAllShippingDocumentIds || !filter.IncludeAllShippingDocumentTypes || filter.FetchShippingDocument ? JoinType.LeftOuterJoin : JoinType.None)
                .SetResultTransformer(Transformers.DistinctRootEntity);

            if (!filter.IncludeAllShippingDocumentStatuses)
            {
                criteria.Add(Restrictions.In("sd.DocumentStatus", filter.ShippingDocumentStatuses));
            }

            if (!filter.IncludeAllShippingDocumentTypes)
            {
                criteria.Add(Restrictions.In("sd.DocumentType", filter.ShippingDocumentTypes));
            }

            if (!filter.IncludeAllReferences)
            {
                // References match the package's own column, so this condition involves no join.
                criteria.Add(Restrictions.In("Reference", filter.References));
            }

            if (!filter.IncludeAllShippingDocumentIds)
            {
                criteria.Add(Restrictions.In("sd.Id", filter.ShippingDocumentIds));
            }

            if (!filter.IncludeAllId)
            {
                criteria.Add(Restrictions.In("Id", filter.IdList));
            }

            return criteria;
        }

        public Task<IList<ShippingPackage>> FindAllAsync(ShippingPackageFilterDto filter)
        {
            var criteria = GetCriteria(filter);
            // Page is 1-based: Page 2 with PageSize 50 skips 50 rows and takes the next 50. No
            // ordering is added here.
            criteria.SetFirstResult((filter.Page - 1) * filter.PageSize);
            criteria.SetMaxResults(filter.PageSize);
            return FindAllAsync(criteria, new CancellationToken());
        }

        public Task<long> CountAllAsync(ShippingPackageFilterDto filter)
        {
            var innerFilter = filter.Clone();
            // Clearing FetchAll on a clone leaves the caller's filter untouched. The sd join still
            // activates when a document condition needs it.
            innerFilter.FetchAll = false;
            var criteria = GetCriteria(innerFilter);
            return CountAsync(criteria, new CancellationToken());
        }

        private IQueryOver<ShippingPackage, ShippingPackage> GetQuery()
        {
            return Session.QueryOver<ShippingPackage>(() => item)
                .JoinAlias(() => item.ShippingDocument, () => shippingDocument, JoinType.InnerJoin);
        }

        public Task<IList<ShippingPackage>> FindByShippingDocumentAsync(long shippingDocumentId, CancellationToken cancellationToken)
        {
            // Filters on the joined document's id, and DistinctRootEntity removes repeated package
            // rows.
            var query = GetQuery().Where(() => shippingDocument.Id == shippingDocumentId);
            query.TransformUsing(Transformers.DistinctRootEntity);
            return query.ListAsync(cancellationToken);
        }

        public IFutureEnumerable<ShippingPackage> FindFutureByShippingDocuments(List<long> shippingDocumentIdList)
        {
            var query = GetQuery()
                .AndRestrictionOn(() => shippingDocument.Id).IsIn(shippingDocumentIdList);
            query.TransformUsing(Transformers.DistinctRootEntity);
            // Execution is deferred until the result is enumerated, so NHibernate can send it
            // together with other pending futures.
            return query.Future<ShippingPackage>();
        }
    }
}
