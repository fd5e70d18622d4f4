/*
 * Builds NHibernate DetachedCriteria for production documents from a ProductionDocumentFilterDto,
 * then runs paged lists, counts and single lookups by number or id. GetCriteria is the shared
 * builder. It declares aliases for related entities, then adds restrictions on id, position,
 * definition, status, date range, type and number substring. FindAllAsync adds distinct
 * transformation, descending Id order and paging. CountAllAsync counts with FetchAll turned off on
 * a cloned filter. The OrFail variants wrap the plain lookups and throw WmsException when nothing
 * is found.
 */
using ZalmeMex.Common.Exceptions;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Repositories.Production
{
    public class ProductionDocumentRepository : HibernateRepository<ProductionDocument>
    {

        public ProductionDocumentRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        private DetachedCriteria GetCriteria(ProductionDocumentFilterDto filter)
        {
            // Each Fetch flag picks a left outer join or JoinType.None for its alias.
            // DocumentNumber is always left-joined because the Definitions restriction below
            // refers to documentNumber.Id whatever the fetch flags are.
            DetachedCriteria criteria = DetachedCriteria.For<ProductionDocument>()
                .CreateAlias("Recipient", "recipient", filter.FetchRecipient ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Currency", "currency", filter.FetchCurrency ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("ExternalWarehouseIn", "externalWarehouseIn", filter.FetchExternalWarehouseIn ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("ExternalWarehouseOut", "externalWarehouseOut", filter.FetchExternalWarehouseOut ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Owner", "owner", filter.FetchOwner ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Order", "order", filter.FetchOrder ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("ChildDefinition", "childDefinition", filter.FetchChildDefinition ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("DocumentNumber", "documentNumber", JoinType.LeftOuterJoin)
                .CreateAlias("ShippingDocument", "shippingDocument", filter.FetchShippingDocument ? JoinType.LeftOuterJoin : JoinType.None)
                ;

            if (!filter.IncludeAllId)
            {
                criteria.Add(Restrictions.In("Id", filter.IdList));
            }

            // The Positions collection is joined only when filtering by position ids. A document
            // matching several listed positions then comes back once per match, and FindAllAsync
            // collapses those repeats.
            if (!filter.IncludeAllPositions)
            {
                criteria.CreateAlias("Positions", "position", JoinType.LeftOuterJoin);
                criteria.Add(Restrictions.In("position.Id", filter.Positions));
            }

            if (!filter.IncludeAllDefinitions)
            {
                // Definitions match on the id of the joined DocumentNumber, not on a column of the
                // document itself.
                criteria.Add(Restrictions.In("documentNumber.Id", filter.Definitions.ToArray()));
            }

            if (!filter.IncludeAllStatuses)
            {
                criteria.Add(Restrictions.In("Status", filter.Statuses.ToArray()));
            }

            // Each of the four date filters is optional, and so is each of its two ends. Both
            // bounds are inclusive (Ge/Le), and setting only DateFrom gives an open-ended range.
            if (filter.PlannedDateFilter != null)
            {
                if (filter.PlannedDateFilter.DateFromAvailable)
                {
                    criteria.Add(Restrictions.Ge("PlannedDate", filter.PlannedDateFilter.DateFrom));
                }
                
                if (filter.PlannedDateFilter.DateToAvailable)
                {
                    criteria.Add(Restrictions.Le("PlannedDate", filter.PlannedDateFilter.DateTo));
                }
            }

            if (filter.IssueDateFilter != null)
            {
                if (filter.IssueDateFilter.DateFromAvailable)
                {
                    criteria.Add(Restrictions.Ge("IssueDate", filter.IssueDateFilter.DateFrom));
                }

                if (filter.IssueDateFilter.DateToAvailable)
                {
                    criteria.Add(Restrictions.Le("IssueDate", filter.IssueDateFilter.DateTo));
                }
            }

            if (filter.CreateDateFilter != null)
            {
                if (filter.CreateDateFilter.DateFromAvailable)
                {
                    criteria.Add(Restrictions.Ge("CreateDate", filter.CreateDateFilter.DateFrom));
                }

                if (filter.CreateDateFilter.DateToAvailable)
                {
                    criteria.Add(Restrictions.Le("CreateDate", filter.CreateDateFilter.DateTo));
                }
            }

            if (filter.ClosureDateFilter != null)
            {
                if (filter.ClosureDateFilter.DateFromAvailable)
                {
                    criteria.Add(Restrictions.Ge("ClosureDate", filter.ClosureDateFilter.DateFrom));
                }

                if (filter.ClosureDateFilter.DateToAvailable)
                {
                    criteria.Add(Restrictions.Le("ClosureDate", filter.ClosureDateFilter.DateTo));
                }
            }

            if (!filter.IncludeAllTypes)
            {
                criteria.Add(Restrictions.In("DocumentType", filter.Types.ToArray()));
            }

            // MatchMode.Anywhere wraps the text in wildcards on both sides, and the comparison
            // ignores case. For example, "ab" matches Number "XAB-12".
            if (!string.IsNullOrEmpty(filter.ReferenceFilterLike))
            {
                criteria.Add(Restrictions.InsensitiveLike("Number", filter.ReferenceFilterLike, MatchMode.Anywhere));
            }

            return criteria;
        }

        public Task<IList<ProductionDocument>> FindAllAsync(ProductionDocumentFilterDto filter)
        {
            var criteria = GetCriteria(filter);
            // The distinct step runs in memory after SQL paging. So when the position join repeats
            // a document, a page can hold fewer than PageSize entries.
            criteria.SetResultTransformer(Transformers.DistinctRootEntity);
            // The second argument false makes the order descending by Id.
            criteria.AddOrder(new NHibernate.Criterion.Order("Id", false));

            // Page is 1-based. For example, Page 3 with PageSize 20 skips 40 rows and returns up
            // to 20.
            criteria.SetFirstResult((filter.Page - 1) * filter.PageSize);
            criteria.SetMaxResults(filter.PageSize);

            // This calls the base repository overload taking DetachedCriteria, not this method
            // again.
            return FindAllAsync(criteria);
        }

        public Task<long> CountAllAsync(ProductionDocumentFilterDto filter)
        {
            // The count criteria are built from the Clone result with FetchAll set to false. The
            // restrictions stay the same, but the fetch flags are changed on the clone, not on the
            // filter passed in.
            var trueFilter = filter.Clone();
            trueFilter.FetchAll = false;

            var criteria = GetCriteria(trueFilter);
            return CountAsync(criteria);
        }

        /// <summary>
        /// search data by number
        /// </summary>
        /// <param name="productionDocumentNumber">number to find</param>
        /// <returns>search result</returns>
        public ProductionDocument FindByNumber(string productionDocumentNumber)
        {
            // Apart from FetchAll and the null planned-date range, every include and filter
            // property keeps its DTO default.
            var filter = new ProductionDocumentFilterDto()
            {
                FetchAll = true,
                PlannedDateFilter = null
            };

            var criteria = GetCriteria(filter);
            // Unlike ReferenceFilterLike, this is an exact, case-as-stored match on Number.
            criteria.Add(Restrictions.Eq("Number", productionDocumentNumber));
            criteria.SetResultTransformer(Transformers.DistinctRootEntity);

            var result =
                FindFirst(criteria);

            return result;
        }

        /// <summary>
        /// search data by number or throws exception if nothing was found
        /// </summary>
        /// <param name="deliveryDocumentNumber">number to find</param>
        /// <returns>search result</returns>
        public ProductionDocument FindByNumberOrFail(string deliveryDocumentNumber)
        {
            var productionDocument = FindByNumber(deliveryDocumentNumber);
            if (productionDocument == null)
            {
                // The looked-up number is passed as the format argument of the resource message.
                throw new WmsException(ErrorMessages.DocumentWithNumber0DoesNotExist, deliveryDocumentNumber);
            }
            return productionDocument;
        }

        public async Task<ProductionDocument> FindByIdAsync(long id, CancellationToken cancellationToken = default)
        {
            // Fetches all related entities for one document by exact Id. FindFirstAsync yields
            // null when no row matches, which FindByIdOrFailAsync checks.
            var filter = new ProductionDocumentFilterDto() {FetchAll = true,};

            var criteria = GetCriteria(filter);
            criteria.Add(Restrictions.Eq("Id", id));

            var result = await FindFirstAsync(criteria, cancellationToken);

            return result;
        }

        public async Task<ProductionDocument> FindByIdOrFailAsync(long documentId, CancellationToken cancellationToken = default)
        {
            var doc = await FindByIdAsync(documentId, cancellationToken);

            if (doc == null)
            {
                // The numeric id fills the same "document with number" message used by
                // FindByNumberOrFail.
                throw new WmsException(ErrorMessages.DocumentWithNumber0DoesNotExist, documentId);
            }
            return doc;
        }
    }
}
