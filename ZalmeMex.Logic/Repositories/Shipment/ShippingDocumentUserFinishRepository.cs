/*
 * Loads the per-user finish records of shipping documents, either for one document or, deferred,
 * for a list of documents. Both lookups start from GetQuery, which joins the record's warehouse as
 * optional and its user and shipping document as required. Each then restricts on the joined
 * document's id and collapses duplicate roots with DistinctRootEntity.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Threading;
using NHibernate;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.DataModel.Users;
using ZalmeMex.DataModel.Topology;

namespace ZalmeMex.Logic.Repositories.Shipment
{
    public class ShippingDocumentUserFinishRepository : HibernateRepository<ShippingDocumentUserFinish>
    {
        /// <summary>
        /// These fields serve only as alias targets in the QueryOver lambdas; they are never
        /// assigned and hold no state.
        /// </summary>
        private ShippingDocumentUserFinish item;
        private Warehouse warehouse;
        private User userItem;
        private ShippingDocument shippingDocument;

        public ShippingDocumentUserFinishRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        private IQueryOver<ShippingDocumentUserFinish, ShippingDocumentUserFinish> GetQuery()
        {
            // The inner joins drop records that lack a user or a shipping document, while the left
            // join keeps records that have no warehouse.
            return Session.QueryOver<ShippingDocumentUserFinish>(() => item)
                .JoinAlias(() => item.Warehouse, () => warehouse, JoinType.LeftOuterJoin)
                .JoinAlias(() => item.UserItem, () => userItem, JoinType.InnerJoin)
                .JoinAlias(() => item.ShippingDocument, () => shippingDocument, JoinType.InnerJoin);
        }

        public IFutureEnumerable<ShippingDocumentUserFinish> FindFutureByShippingDocuments(List<long> shippingDocumentIdList)
        {
            var query = GetQuery()
                .AndRestrictionOn(() => shippingDocument.Id).IsIn(shippingDocumentIdList);
            query.TransformUsing(Transformers.DistinctRootEntity);
            // Future defers execution until the result is enumerated, letting NHibernate batch
            // this query with other futures in the same session.
            return query.Future<ShippingDocumentUserFinish>();
        }

        public Task<IList<ShippingDocumentUserFinish>> FindByShippingDocumentAsync(long shippingDocumentId, CancellationToken cancellationToken)
        {
            var query = GetQuery().Where(() => shippingDocument.Id == shippingDocumentId);
            query.TransformUsing(Transformers.DistinctRootEntity);
            // Returns every finish record of the document, with duplicates from the joins removed.
            return query.ListAsync(cancellationToken);
        }
    }
}
