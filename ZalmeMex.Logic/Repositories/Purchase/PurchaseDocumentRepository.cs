/*
 * Finds purchase documents with NHibernate criteria, most of them built by GetCriteria from a
 * PurchaseDocumentFilterDto. GetCriteria aliases the related entities, joining each with a left
 * outer join when its Fetch flag is set or when a filter on it needs the alias. It then adds
 * restrictions for id, document-number definition, supplier, delivery document, issue time and
 * number. FindAllAsync pages that criteria with the highest ids first and CountAllAsync counts it;
 * the remaining finders look a document up by correction, delivery document or exact number.
 */
using System;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Purchase;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.PurchaseService;

namespace ZalmeMex.Logic.Repositories.Purchase
{
    // ReSharper disable once UnusedMember.Global
    public class PurchaseDocumentRepository : HibernateRepository<PurchaseDocument>
    {
        public PurchaseDocumentRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        /// <summary>
        /// Supplier and DeliveryDocument are also joined when their id filter is active, because
        /// the supplier.Id and delivery.Id restrictions below need those aliases. DocumentNumber is
        /// always left outer joined, since the definitions filter uses documentNumber.Id. The
        /// company detail is reached through the supplier alias and is joined only when
        /// FetchSupplier is set.
        /// </summary>
        private DetachedCriteria GetCriteria(PurchaseDocumentFilterDto filter)
        {
            // prepare criteria
            var c = DetachedCriteria.For<PurchaseDocument>()
                .CreateAlias("Currency", "currency",
                    filter.FetchCurrency ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Supplier", "supplier",
                    filter.FetchSupplier || !filter.IncludeAllSuppliers ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("supplier.CompanyDetail", "supplierCompanyDetail",
                    filter.FetchSupplier ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Creator", "creator",
                    filter.FetchCreator ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("DeliveryDocument", "delivery",
                   filter.FetchDeliveryDocument || !filter.IncludeAllDeliveryDocuments ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("ExpenseType", "expenseType",
                    filter.FetchExpenseType ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("DocumentNumber", "documentNumber", JoinType.LeftOuterJoin);

            // apply filter
            if (!filter.IncludeAllId)
                c.Add(Restrictions.In("Id", filter.IdList));

            // document type filter
            if (!filter.IncludeAllDefinitions)
                c.Add(Restrictions.In("documentNumber.Id", filter.Definitions.ToArray()));

            // supplier filter
            if (!filter.IncludeAllSuppliers)
                c.Add(Restrictions.In("supplier.Id", filter.Suppliers));

            // deliveryDocument filter
            if (!filter.IncludeAllDeliveryDocuments)
                c.Add(Restrictions.In("delivery.Id", filter.DeliveryDocuments));

            // filter issue date
            if (filter.IssueDateFilter != null)
            {
                if (filter.IssueDateFilter.DateFromAvailable)
                {
                    // Both bounds are inclusive on IssueTime, so a DateFrom alone keeps documents
                    // issued at or after it.
                    c.Add(Restrictions.Ge("IssueTime", filter.IssueDateFilter.DateFrom));
                }
                if (filter.IssueDateFilter.DateToAvailable)
                {
                    c.Add(Restrictions.Le("IssueTime", filter.IssueDateFilter.DateTo));
                }
            }

            // number filter. Not empty or null
            if (!string.IsNullOrEmpty(filter.NumberFilter))
            {
                // The filter text is used as the LIKE pattern exactly as given and matched
                // case-insensitively. A pattern ending in % matches any number with that prefix in
                // any letter case, while text without wildcards matches only a whole number that
                // equals it apart from letter case.
                c.Add(Restrictions.InsensitiveLike("Number", filter.NumberFilter));
            }

            return c;
        }

        public Task<IList<PurchaseDocument>> FindAllAsync(PurchaseDocumentFilterDto filter)
        {
            var c = GetCriteria(filter);

            // DistinctRootEntity keeps each document once in the result. Order("Id", false) sorts
            // descending, so page 1 holds the highest ids.
            c.SetResultTransformer(Transformers.DistinctRootEntity);
            // sorting 
            c.AddOrder(new Order("Id", false));

            // page
            c.SetFirstResult((filter.Page - 1) * filter.PageSize);
            // With PageSize 25, page 2 starts at row 25 and holds at most 25 documents.
            c.SetMaxResults(filter.PageSize);

            return FindAllAsync(c);
        }

        public Task<long> CountAllAsync(PurchaseDocumentFilterDto filter)
        {
            var copy = filter.Clone();
            copy.FetchAll = false;   // count
            // Uses the same restrictions without paging or ordering, so the count is the total
            // that FindAllAsync pages through.
            var c = GetCriteria(copy);

            return CountAsync(c);
        }

        /// <summary>
        /// Runs the synchronous LINQ query on a thread-pool thread. FirstOrDefault yields the first
        /// document whose CorrectionTo has this id, or null if there is none.
        /// </summary>
        public Task<PurchaseDocument> FindCorrectionDocument(long id) => Task.Run(() =>
        {
            return Session.Query<PurchaseDocument>().FirstOrDefault(x => x.CorrectionTo.Id == id);
        });

        public Task<PurchaseDocument> FindByCorrection(long id)
        {
            // Matches the correction link through the ct alias using criteria instead of LINQ, and
            // FindFirstAsync returns the first matching document.
            var c = DetachedCriteria.For<PurchaseDocument>()
                .CreateAlias("CorrectionTo", "ct", JoinType.LeftOuterJoin)
                .SetResultTransformer(Transformers.DistinctRootEntity)
                .Add(Restrictions.Eq("ct.Id", id));

            return FindFirstAsync(c);
        }

        public Task<PurchaseDocument> FindByDeliveryDocument(long id)
        {
            // SingleOrDefault returns null when no document references this delivery document and
            // throws if more than one does.
            return Session.QueryOver<PurchaseDocument>()
                .Where(x => x.DeliveryDocument.Id == id)
                .SingleOrDefaultAsync();
        }

        public async Task<PurchaseDocument> FindByNumberAsync(string number)
        {
            // IssueDateFilter is cleared so no date bound applies, and the other filter members
            // keep their defaults. The Number match below is an exact equality, unlike the LIKE
            // pattern used for NumberFilter.
            var f = new PurchaseDocumentFilterDto()
            {
                IssueDateFilter = null,
                FetchAll = true
            };

            var c = GetCriteria(f)
                .Add(Restrictions.Eq("Number", number));
            
            return await FindFirstAsync(c);
        }
    }
}
