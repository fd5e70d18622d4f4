/*
 * Builds NHibernate criteria for analysis documents from a filter and uses them for paged listing
 * and counting. GetCriteria holds the shared restrictions, so the list and the count see the same
 * rows. Only FindAllAsync adds ordering and paging. Each id or type restriction is added only when
 * the filter's matching IncludeAll flag is false.
 */
using System.Collections.Generic;
using NHibernate.Criterion;
using NHibernate.Transform;
using ZalmeMex.DataModel.Analysis;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.AnalysisService;

namespace ZalmeMex.Logic.Repositories.Analysis
{
    public class AnalysisDocumentRepository : HibernateRepository<AnalysisDocument>
    {
        public AnalysisDocumentRepository(UnitOfWorkFactory factory): base(factory){}
        
        public DetachedCriteria GetCriteria(AnalysisDocumentFilterDto filter)
        {
            // DistinctRootEntity folds duplicate root rows into one entity, so each document
            // appears once in the result.
            var criteria = DetachedCriteria.For<AnalysisDocument>()
                .SetResultTransformer(Transformers.DistinctRootEntity);
            
            if (!filter.IncludeAllId)
            {
                criteria.Add(Restrictions.In(nameof(AnalysisDocument.Id), filter.IdList));
            }

            if (!filter.IncludeAllTypes)
            {
                criteria.Add(Restrictions.In(nameof(AnalysisDocument.Type), filter.Types));
            }
            return criteria;
        }

        public new System.Threading.Tasks.Task<IList<AnalysisDocument>> FindAllAsync(AnalysisDocumentFilterDto filter)
        {
            var criteria = GetCriteria(filter);
            // The order is descending by Id, and Page is 1-based: Page 3 with PageSize 20 skips
            // (3-1)*20 = 40 rows and returns rows 41 to 60.
            criteria.AddOrder(new Order(nameof(AnalysisDocument.Id), false));
            criteria.SetFirstResult((filter.Page - 1) * filter.PageSize);
            criteria.SetMaxResults(filter.PageSize);
            return FindAllAsync(criteria);
        }

        public System.Threading.Tasks.Task<long> CountAllAsync(AnalysisDocumentFilterDto filter)
        {
            // FetchAll is set on the object returned by Clone, not on the filter the caller passed
            // in.
            var filterCopy = filter.Clone();
            filterCopy.FetchAll = false;
            var criteria = GetCriteria(filterCopy);
            return CountAsync(criteria);
        }
    }
}
