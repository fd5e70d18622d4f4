/*
 * Loads purchase document positions with detached criteria built in GetCriteria and run through
 * the base repository. GetCriteria aliases the purchase document, measurement unit, tax rate,
 * material and service item. For each one it chooses a left outer join only when the matching
 * Fetch flag is set, and it optionally narrows the result to an id list. FindByPurchaseDocumentId
 * adds the owning document's id to that criteria.
 */
using NHibernate.Criterion;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Purchase;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.PurchaseService;

namespace ZalmeMex.Logic.Repositories.Purchase
{
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ClassNeverInstantiated.Global
    public class PurchaseDocumentPositionRepository : HibernateRepository<PurchaseDocumentPosition>
    {
        public PurchaseDocumentPositionRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        /// <summary>
        /// The only restriction added here is the Id list from IdList, and only when IncludeAllId
        /// is false.
        /// </summary>
        private DetachedCriteria GetCriteria(PurchaseDocumentPositionFilterDto filter)
        {
            var c = DetachedCriteria.For<PurchaseDocumentPosition>()
                .CreateAlias("PurchaseDocument", "pd",
                    filter.FetchPurchaseDocument ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None)
                .CreateAlias("MeasurementUnit", "mu",
                    filter.FetchMeasurementUnit ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None)
                .CreateAlias("TaxRate", "tr",
                    filter.FetchTaxRate ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None)
                .CreateAlias("Material", "m",
                    filter.FetchMaterial ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None)
                .CreateAlias("ServiceItem", "s",
                    filter.FetchServiceItem ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None);

            if (!filter.IncludeAllId)
                c.Add(Restrictions.In("Id", filter.IdList));
            return c;
        }

        public Task<IList<PurchaseDocumentPosition>> FindByPurchaseDocumentId(long id, PurchaseDocumentPositionFilterDto filter,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            // The owning document is matched by the property path PurchaseDocument.Id rather than
            // through the pd alias. No ordering, paging or DistinctRootEntity is applied, so every
            // matching position is returned, and the token is passed on to the base FindAllAsync.
            var c = GetCriteria(filter).Add(Restrictions.Eq("PurchaseDocument.Id", id));
            return FindAllAsync(c, cancellationToken);
        }
    }
}
