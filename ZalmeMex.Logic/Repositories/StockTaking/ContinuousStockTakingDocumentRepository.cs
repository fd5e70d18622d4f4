/*
 * Loads continuous stock-taking documents through criteria queries run by the base
 * HibernateRepository. FindAllAsync and CountAllAsync both build on GetCriteria, so a page and its
 * total apply the same Id restriction, while FindAll takes every document with no filter.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.Transform;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Repositories.StockTaking
{
    public class ContinuousStockTakingDocumentRepository : HibernateRepository<ContinuousStockTakingDocument>
    {
        /// <summary>
        /// Restricts to filter.IdList only when IncludeAllId is false; otherwise every document
        /// qualifies. The distinct-root transformer collapses repeated root rows into one entity
        /// each.
        /// </summary>
        private DetachedCriteria GetCriteria(ContinuousStockTakingDocumentFilterDto filter)
        {
            var criteria = DetachedCriteria.For<ContinuousStockTakingDocument>();
            if (!filter.IncludeAllId)
                criteria.Add(Restrictions.In("Id", filter.IdList.ToArray()));

            criteria.SetResultTransformer(Transformers.DistinctRootEntity);
            return criteria;
        }
        
        public IEnumerable<ContinuousStockTakingDocument> FindAll()
        {
            var criteria = DetachedCriteria.For<ContinuousStockTakingDocument>()
                .SetResultTransformer(Transformers.DistinctRootEntity);
            return base.FindAll(criteria);
        }

        public Task<IList<ContinuousStockTakingDocument>> FindAllAsync(ContinuousStockTakingDocumentFilterDto filter)
        {
            var criteria = GetCriteria(filter);
            // Ordering by Id before paging keeps page contents stable. Page is 1-based, so Page 3
            // with PageSize 20 skips 40 rows and returns up to 20.
            criteria.AddOrder(Order.Asc("Id"));
            criteria.SetFirstResult((filter.Page - 1) * filter.PageSize);
            criteria.SetMaxResults(filter.PageSize);
            return FindAllAsync(criteria);
        }

        public Task<long> CountAllAsync(ContinuousStockTakingDocumentFilterDto filter)
        {
            // The count uses the same Id restriction but no order or paging, so it gives the total
            // across all pages.
            var clone = filter.Clone();
            clone.FetchAll = false;
            var criteria = GetCriteria(clone);
            return CountAsync(criteria);
        }
        
        public ContinuousStockTakingDocumentRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }
    }
}
