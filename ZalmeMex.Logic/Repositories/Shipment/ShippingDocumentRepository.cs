/*
 * Builds NHibernate criteria queries over shipping documents from a ShippingDocumentFilterDto and
 * runs them for paged lists, counts and single-document lookups. GetCriteria is the shared core.
 * It creates one alias per association and joins each only when the filter asks to fetch it or a
 * condition needs it. It then adds a restriction for each filter setting that is narrowed. The
 * list method adds ordering, distinct roots and paging on top, and the count methods rebuild the
 * criteria from a clone with FetchAll off. The lookups build a fetch-all filter with no issue-date
 * range and add one equality condition; the OrFail variants turn a null result into a
 * WmsException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.Common;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Repositories.Shipment
{
    public class ShippingDocumentRepository : HibernateRepository<ShippingDocument>
    {
        public ShippingDocumentRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        /// <summary>
        /// Returns criteria without ordering, paging or a result transformer, so each caller
        /// decides how to run it. Every filter block below is independent and adds a restriction
        /// only when its IncludeAll flag is false or its value is present; added restrictions are
        /// combined with AND.
        /// </summary>
        private DetachedCriteria GetCriteria(ShippingDocumentFilterDto filter)
        {
            // Each alias joins only when its fetch flag is set; JoinType.None leaves the
            // association unjoined, so restrictions through an unjoined alias have nothing to
            // refer to. The owner's alias is not "owner": the dynamic filter joins Owner under that
            // alias for its "Owner.Id" condition.
            var query = QueryOver.Of<ShippingDocument>();
            // Recipient is also joined when FilterLike is set, because the text search matches
            // recipient columns. ProductionDocumentPosition and AdvisedUser likewise join when
            // their lists are narrowed. The nested aliases under productionDocumentPosition,
            // shippingDocumentExport and shippingAddress use the same flag as their parent, so a
            // child never joins without it. DocumentNumber is always joined because the
            // Definitions condition refers to documentNumber.Id.
            var criteria = query.DetachedCriteria
                .CreateAlias("Recipient", "recipient", filter.FetchRecipient || !string.IsNullOrEmpty(filter.FilterLike) ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Invoice", "invoice", filter.FetchInvoice ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Order", "order", filter.FetchOrder ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Offer", "offer", filter.FetchOffer ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Owner", "documentOwner", filter.FetchOwner ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("CourierDocumentItem", "courierDocumentItem", filter.FetchCourierDocument ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("AuditDocument", "auditDocument", filter.FetchAuditDocument ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Project", "project", filter.FetchProject ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Creator", "creator", filter.FetchCreator ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("LogisticUnitFeature", "logisticUnitFeature", filter.FetchLogisticUnitFeature ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Currency", "currency", filter.FetchCurrency ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("ProductionDocumentPosition", "productionDocumentPosition", filter.FetchProductionDocumentPosition || (!filter.IncludeAllProductionDocumentPositions) ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("productionDocumentPosition.ProductionDocument", "pdpProductionDocument", filter.FetchProductionDocumentPosition ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("productionDocumentPosition.Material", "pdpMaterial", filter.FetchProductionDocumentPosition ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("ShippingDocumentExport", "shippingDocumentExport", filter.FetchDocumentExport ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("shippingDocumentExport.ForcedRecipient", "sdeForcedRecipient", filter.FetchDocumentExport ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("ShippingAddress", "shippingAddress", filter.FetchShippingAddress ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("shippingAddress.Region", "saRegion", filter.FetchShippingAddress ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("shippingAddress.Country", "saCountry", filter.FetchShippingAddress ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Region", "region", filter.FetchRegion ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("AdvisedWarehouse", "advisedWarehouse", filter.FetchAdvisedWarehouse ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("AdvisedUser", "advisedUser", filter.FetchAdvisedUser || !filter.IncludeAllAdvisedUsers ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("LastDeliveryOrder", "lastDeliveryOrder", filter.FetchLastDeliveryOrder ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("DocumentNumber", "documentNumber", JoinType.LeftOuterJoin);

            if (!filter.IncludeAllDefinitions)
            {
                // Definitions are compared by the id of the joined document number, so a document
                // matches when its DocumentNumber has one of the listed ids.
                criteria.Add(Restrictions.In("documentNumber.Id", filter.Definitions.ToArray()));
            }

            if (filter.IssueDate != null)
            {
                // Each bound is optional and inclusive. With only DateFrom available, the range is
                // open at the top and returns every document issued on or after that date.
                if (filter.IssueDate.DateFromAvailable)
                {
                    criteria.Add(Restrictions.Ge("IssueDate", filter.IssueDate.DateFrom));
                }

                if (filter.IssueDate.DateToAvailable)
                {
                    criteria.Add(Restrictions.Le("IssueDate", filter.IssueDate.DateTo));
                }
            }

            // Closure dates use the same inclusive, independently optional bounds as issue dates.
            if (filter.ClosureDate != null)
            {
                if (filter.ClosureDate.DateFromAvailable)
                {
                    criteria.Add(Restrictions.Ge("ClosureDate", filter.ClosureDate.DateFrom));
                }

                if (filter.ClosureDate.DateToAvailable)
                {
                    criteria.Add(Restrictions.Le("ClosureDate", filter.ClosureDate.DateTo));
                }
            }

            if (!filter.IncludeAllStatuses)
            {
                criteria.Add(Restrictions.In("DocumentStatus", filter.Statuses.ToArray()));
            }

            if (!filter.IncludeAllTypes)
            {
                criteria.Add(Restrictions.In("DocumentType", filter.Types.ToArray()));
            }

            if (!filter.IncludeAllRecipients)
            {
                // Recipients and Owners are matched on the association itself rather than through
                // an alias, so these conditions need no join.
                criteria.Add(Restrictions.In("Recipient", filter.Recipients.ToArray()));
            }

            if (!filter.IncludeAllOwners)
            {
                criteria.Add(Restrictions.In("Owner", filter.Owners.ToArray()));
            }

            // A null IncludeOnlyInvoiced skips the check. True keeps documents that have an
            // invoice, and false keeps those without one.
            if (filter.IncludeOnlyInvoiced.HasValue)
            {
                criteria.Add(filter.IncludeOnlyInvoiced.Value ? Restrictions.IsNotNull("Invoice") : Restrictions.IsNull("Invoice"));
            }

            if (!filter.IncludeAllOrders)
            {
                criteria.Add(Restrictions.In("Order", filter.Orders.ToArray()));
            }

            if (!filter.IncludeAllOffers)
            {
                criteria.Add(Restrictions.In("Offer", filter.Offers));
            }
            
            if (!filter.IncludeAllProductionDocumentPositions)
            {
                criteria.Add(Restrictions.In("ProductionDocumentPosition.Id", filter.ProductionDocumentPositions.ToArray()));
            }

            if (!filter.IncludeAllId)
            {
                criteria.Add(Restrictions.In("Id", filter.IdList));
            }

            if (!string.IsNullOrEmpty(filter.FilterLike))
            {
                // The search text is wrapped in % on both sides, so it matches anywhere in the
                // document number or in the recipient's reference or name lines. For example,
                // "123" matches the number "SD-1234". The conditions are OR-ed, so one matching
                // column is enough.
                criteria.Add(Restrictions.Disjunction().Add(Restrictions.Like("Number", $"%{filter.FilterLike}%"))
                    .Add(Restrictions.Like("recipient.Reference", $"%{filter.FilterLike}%"))
                    .Add(Restrictions.Like("recipient.NameLine1", $"%{filter.FilterLike}%"))
                    .Add(Restrictions.Like("recipient.NameLine2", $"%{filter.FilterLike}%")));
            }

            if (!string.IsNullOrEmpty(filter.ExternalOrderLike))
            {
                criteria.Add(Restrictions.Like("ExternalOrder", $"%{filter.ExternalOrderLike}%"));
            }

            if (filter.AvailableOnMobileDevices.HasValue)
            {
                // A null value adds no condition, so documents are returned whether or not they
                // are available on mobile devices.
                criteria.Add(Restrictions.Eq("AvailableOnMobileDevices", filter.AvailableOnMobileDevices));
            }

            if (!filter.IncludeAllAdvisedUsers)
            {
                // Refers to the advisedUser alias, which the join above activates whenever this
                // list is narrowed.
                criteria.Add(Restrictions.In("advisedUser.Id", filter.AdvisedUsers.ToArray()));
            }

            // ApplyDynamicFilter receives the QueryOver that this criteria was taken from, so its
            // conditions land in the same query.
            ApplyDynamicFilter(query, filter.DynamicFilter);

            return criteria;
        }

        public Task<IList<ShippingDocument>> FindAllAsync(ShippingDocumentFilterDto filter)
        {
            var criteria = GetCriteria(filter);
            // DistinctRootEntity collapses repeated root rows that the outer joins can produce,
            // leaving one entry per document.
            criteria.SetResultTransformer(Transformers.DistinctRootEntity);
            // Descending Id order gives the pages a fixed sequence, with the highest ids first.
            criteria.AddOrder(new Order("Id", false));
            // Page is 1-based: Page 3 with PageSize 20 skips 40 rows and takes the next 20.
            criteria.SetFirstResult((filter.Page - 1) * filter.PageSize);
            criteria.SetMaxResults(filter.PageSize);
            return FindAllAsync(criteria, new CancellationToken());
        }

        public Task<long> CountAllAsync(ShippingDocumentFilterDto filter)
        {
            // FetchAll is cleared on a clone, so the caller's filter keeps its fetch settings.
            // Joins that filter conditions depend on still activate, because their join type also
            // checks those conditions.
            var innerFilter = filter.Clone();
            innerFilter.FetchAll = false;
            var criteria = GetCriteria(innerFilter);
            return CountAsync(criteria, new CancellationToken());
        }

        public IFutureValue<long> CountAllFuture(ShippingDocumentFilterDto filter)
        {
            var innerFilter = filter.Clone();
            innerFilter.FetchAll = false;
            var criteria = GetCriteria(innerFilter);
            // The count is deferred: CountFuture returns a future value that NHibernate runs
            // together with other pending futures when one of them is first read.
            return CountFuture(criteria);
        }

        public ShippingDocument FindByNumber(string deliveryDocumentNumber)
        {
            // IssueDate is set to null so that GetCriteria adds no issue-date range; all other
            // conditions follow the filter's defaults.
            var filter = new ShippingDocumentFilterDto {FetchAll = true, IssueDate = null};
            var criteria = GetCriteria(filter)
                .Add(Restrictions.Eq("Number", deliveryDocumentNumber))
                .SetResultTransformer(Transformers.DistinctRootEntity);
            return FindFirst(criteria);
        }

        /// <summary>
        /// Works like FindByNumberAsync, but the given value is compared with the ExternalOrder
        /// column rather than Number.
        /// </summary>
        public async Task<ShippingDocument> FindByExternalOrderNumberAsync(string deliveryDocumentNumber, CancellationToken cancellationToken = default(CancellationToken))
        {
            var filter = new ShippingDocumentFilterDto { FetchAll = true, IssueDate = null };
            var criteria = GetCriteria(filter)
                .Add(Restrictions.Eq("ExternalOrder", deliveryDocumentNumber))
                .SetResultTransformer(Transformers.DistinctRootEntity);
            return await FindFirstAsync(criteria, cancellationToken);
        }

        public async Task<ShippingDocument> FindByNumberAsync(string deliveryDocumentNumber, CancellationToken cancellationToken = default(CancellationToken))
        {
            var filter = new ShippingDocumentFilterDto { FetchAll = true, IssueDate = null };
            var criteria = GetCriteria(filter)
                .Add(Restrictions.Eq("Number", deliveryDocumentNumber))
                .SetResultTransformer(Transformers.DistinctRootEntity);
            return await FindFirstAsync(criteria, cancellationToken);
        }

        public async Task<ShippingDocument> FindByNumberOrFailAsync(string documentNumber, CancellationToken cancellationToken = default(CancellationToken))
        {
            var document = await FindByNumberAsync(documentNumber, cancellationToken);
            // A null result from the lookup is the only failure case, and the number is passed as
            // the message argument.
            if (document == null)
            {
                throw new WmsException(ErrorMessages.DocumentWithNumber0DoesNotExist, documentNumber);
            }

            return document;
        }

        public async Task<ShippingDocument> FindByIdAsync(long id, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Unlike the by-number lookups, no DistinctRootEntity transformer is set here.
            var filter = new ShippingDocumentFilterDto {FetchAll = true, IssueDate = null};
            var criteria = GetCriteria(filter)
                .Add(Restrictions.Eq("Id", id));
            return await FindFirstAsync(criteria, cancellationToken);
        }

        public async Task<ShippingDocument> FindByIdOrFailAsync(long documentId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var document = await FindByIdAsync(documentId, cancellationToken);
            if (document == null)
            {
                // Reuses the by-number message, passing the id as its argument.
                throw new WmsException(ErrorMessages.DocumentWithNumber0DoesNotExist, documentId);
            }

            return document;
        }
    }
}
