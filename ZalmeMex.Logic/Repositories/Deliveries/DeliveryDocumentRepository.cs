/*
 * Builds NHibernate criteria over delivery documents from a filter DTO and serves paged lists,
 * counts and single-document lookups by id or number. GetCriteria registers the aliases, each
 * joined according to its flags, and adds the filter restrictions. It then hands the underlying
 * QueryOver to the base class's dynamic filter. FindAllAsync adds distinct-root transformation,
 * descending Id order and paging, while CountAllAsync reuses the criteria with fetching off. The
 * lookup methods build a fetch-everything filter with no date range, add an equality on Id or
 * Number and take the first result; the OrFail variants turn a null result into a WmsException.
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
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Deliveries
{
    public class DeliveryDocumentRepository : HibernateRepository<DeliveryDocument>
    {
        #region constructor

        public DeliveryDocumentRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        #endregion

        #region

        private DetachedCriteria GetCriteria(DeliveryDocumentFilterDto filter)
        {
            // The production position alias is also joined when filtering by production position,
            // so the restriction can reach it even when nothing is fetched. The owner's alias is not
            // "owner": the dynamic filter joins Owner under that alias for its "Owner.Id" condition.
            var query = QueryOver.Of<DeliveryDocument>();
            // DocumentNumber is left-joined regardless of flags, so the "documentNumber.Id"
            // definition restriction below always has its alias. The two pdp aliases hang off
            // productionDocumentPosition and are joined only when that position is fetched, not
            // when it is only filtered on.
            var criteria = query.DetachedCriteria
                .CreateAlias("Order", "order", filter.FetchOrder ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Owner", "documentOwner", filter.FetchOwner ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("AuditDocument", "auditDocument", filter.FetchAuditDocument ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Project", "project", filter.FetchProject ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Supplier", "supplier", filter.FetchSupplier ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("DeliveryDocumentExport", "deliveryDocumentExport", filter.FetchExportSettings ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("AdvisedWarehouse", "advisedWarehouse", filter.FetchAdvisedWarehouse ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("ProductionDocumentPosition", "productionDocumentPosition", filter.FetchProductionDocumentPosition || !filter.IncludeAllProductionDocumentPositions ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("productionDocumentPosition.ProductionDocument", "pdpProductionDocument", filter.FetchProductionDocumentPosition ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("productionDocumentPosition.Material", "pdpMaterial", filter.FetchProductionDocumentPosition ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("CorrectionDocument", "correctionDocument", filter.FetchCorrectionDocument ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Creator", "creator", filter.FetchCorrectionDocument ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("DocumentNumber", "documentNumber", JoinType.LeftOuterJoin)
                .CreateAlias("Currency", "currency", filter.FetchCurrency ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("PurchaseDocument", "purchaseDocument", filter.FetchPurchaseDocument ? JoinType.LeftOuterJoin : JoinType.None);

            if (!filter.IncludeAllDefinitions)
            {
                criteria.Add(Restrictions.In("documentNumber.Id", filter.Definitions.ToArray()));
            }

            // These bounds apply to the document's own IssueDate, so they need no alias. Each
            // bound is added only when its Available flag is set.
            if (filter.IssueDate != null)
            {
                if (filter.IssueDate.DateFromAvailable)
                {
                    criteria.Add(Restrictions.Ge("IssueDate", filter.IssueDate.DateFrom));
                }

                if (filter.IssueDate.DateToAvailable)
                {
                    criteria.Add(Restrictions.Le("IssueDate", filter.IssueDate.DateTo));
                }
            }

            // Status, type and supplier restrictions use property paths on the root entity rather
            // than the optional aliases.
            if (!filter.IncludeAllStatuses)
            {
                criteria.Add(Restrictions.In("DocumentStatus", filter.Statuses.ToArray()));
            }

            if (!filter.IncludeAllTypes)
            {
                criteria.Add(Restrictions.In("DocumentType", filter.Types.ToArray()));
            }

            if (!filter.IncludeAllSuppliers)
            {
                criteria.Add(Restrictions.In("Supplier", filter.Suppliers.ToArray()));
            }

            if (!filter.IncludeAllProductionDocumentPositions)
            {
                criteria.Add(Restrictions.In("ProductionDocumentPosition.Id", filter.ProductionDocumentPositions.ToArray()));
            }

            if (!filter.IncludeAllId)
            {
                criteria.Add(Restrictions.In("Id", filter.IdList));
            }

            // The dynamic filter is applied last, to the QueryOver whose DetachedCriteria was
            // configured above. The returned criteria comes from that same QueryOver.
            ApplyDynamicFilter(query, filter.DynamicFilter);
            return criteria;
        }

        public Task<IList<DeliveryDocument>> FindAllAsync(DeliveryDocumentFilterDto filter)
        {
            var criteria = GetCriteria(filter);

            // DistinctRootEntity folds rows repeated by the outer joins into one document each.
            // Ordering by Id descending lists the highest ids first and keeps paging stable.
            criteria.SetResultTransformer(Transformers.DistinctRootEntity);
            criteria.AddOrder(new Order("Id", false));

            // Page is 1-based: Page 2 with PageSize 50 starts at row 50 and returns at most 50.
            criteria.SetFirstResult(((filter.Page - 1) * filter.PageSize));
            criteria.SetMaxResults(filter.PageSize);

            return FindAllAsync(criteria);
        }

        public Task<long> CountAllAsync(DeliveryDocumentFilterDto filter)
        {
            // Fetching is turned off on a clone, so the caller's filter keeps its settings. Joins
            // required by restrictions still happen, and DocumentNumber is always joined. No
            // order, paging or transformer is added before counting.
            var filterNoFetch = filter.Clone();
            filterNoFetch.FetchAll = false;

            var criteria = GetCriteria(filterNoFetch);

            return CountAsync(criteria);
        }

        public DeliveryDocument FindById(long id)
        {
            // FetchAll loads every optional association for the single document. A null IssueDate
            // keeps GetCriteria from adding any date bound.
            var filter = new DeliveryDocumentFilterDto()
            {
                FetchAll = true,
                IssueDate = null
            };

            var criteria = GetCriteria(filter)
                .Add(Restrictions.Eq("Id", id))
                .SetResultTransformer(Transformers.DistinctRootEntity);

            return FindFirst(criteria);
        }

        /// <summary>
        /// Uses the same fetch-everything filter as FindById but matches on the Number property. If
        /// several documents share a number, only the first one returned is used.
        /// </summary>
        public DeliveryDocument FindByNumber(string deliveryDocumentNumber)
        {
            var filter = new DeliveryDocumentFilterDto()
            {
                FetchAll = true,
                IssueDate = null
            };

            var criteria = GetCriteria(filter)
                .Add(Restrictions.Eq("Number", deliveryDocumentNumber))
                .SetResultTransformer(Transformers.DistinctRootEntity);

            return FindFirst(criteria);
        }

        /// <summary>
        /// Async twin of FindByNumber with identical criteria; it passes the cancellation token on
        /// to FindFirstAsync.
        /// </summary>
        public async Task<DeliveryDocument> FindByNumberAsync(string deliveryDocumentNumber, CancellationToken cancellationToken = default(CancellationToken))
        {
            var filter = new DeliveryDocumentFilterDto()
            {
                FetchAll = true,
                IssueDate = null
            };

            var criteria = GetCriteria(filter)
                .Add(Restrictions.Eq("Number", deliveryDocumentNumber))
                .SetResultTransformer(Transformers.DistinctRootEntity);

            return await FindFirstAsync(criteria,cancellationToken);
        }

        /// <summary>
        /// A missing document becomes a WmsException whose message takes the searched number as its
        /// argument, so callers never receive null from this method.
        /// </summary>
        public DeliveryDocument FindByNumberOrFail(string deliveryDocumentNumber)
        {
            DeliveryDocument deliveryDocument = FindByNumber(deliveryDocumentNumber);
            if (deliveryDocument == null)
            {
                throw new WmsException(ErrorMessages.DocumentWithNumber0DoesNotExist, deliveryDocumentNumber);
            }
            return deliveryDocument;
        }

        /// <summary>
        /// No cancellation token is accepted here, so the lookup runs with the default token.
        /// </summary>
        public async Task<DeliveryDocument> FindByNumberOrFailAsync(string deliveryDocumentNumber)
        {
            DeliveryDocument deliveryDocument = await FindByNumberAsync(deliveryDocumentNumber);
            if (deliveryDocument == null)
            {
                throw new WmsException(ErrorMessages.DocumentWithNumber0DoesNotExist, deliveryDocumentNumber);
            }

            return deliveryDocument;
        }



        /// <summary>
        /// Loads one document by Id with every association fetched. FindByIdOrFailAsync treats a
        /// null result as no matching row.
        /// </summary>
        public async Task<DeliveryDocument> FindByIdAsync(long id,CancellationToken cancellationToken=default(CancellationToken))
        {
            var filter = new DeliveryDocumentFilterDto()
            {
                FetchAll = true,
                IssueDate = null
            };

            var criteria = GetCriteria(filter)
                .Add(Restrictions.Eq("Id", id));

            return await FindFirstAsync(criteria, cancellationToken);
        }

        /// <summary>
        /// Forwards the token to FindByIdAsync and throws WmsException, with the id as the message
        /// argument, when nothing is found.
        /// </summary>
        public async Task<DeliveryDocument> FindByIdOrFailAsync(long documentId, CancellationToken cancellationToken = default(CancellationToken))
        {
            DeliveryDocument document = await FindByIdAsync(documentId, cancellationToken);
            if (document == null)
            {
                throw new WmsException(ErrorMessages.DocumentWithNumber0DoesNotExist, documentId);
            }

            return document;
        }
        #endregion
    }
}
