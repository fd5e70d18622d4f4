/*
 * Filters audit documents by planned date range, ids, statuses and numbers, with the project
 * joined under alias "p". Both the count and the paged list build on GetCriteria, so they cover
 * the same rows. The count skips de-duplication and ordering, which only the list needs.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.DataModel.Audit;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.Audit;

namespace ZalmeMex.Logic.Repositories.Audit
{
    public class AuditDocumentRepository : HibernateRepository<AuditDocument>
    {
        public AuditDocumentRepository(UnitOfWorkFactory factory): base(factory){}
        
        private DetachedCriteria GetCriteria(AuditDocumentFilterDto filter)
        {
            // The left outer join keeps audit documents that have no project.
            var criteria = DetachedCriteria.For<AuditDocument>()
                .CreateAlias(nameof(AuditDocument.Project), "p", JoinType.LeftOuterJoin);

            if (filter.PlanedDate != null)
            {
                // Each bound is inclusive and optional. With only DateFrom available, every
                // document planned on or after that date matches. A null PlanedDate adds no date
                // limit at all.
                if (filter.PlanedDate.DateFromAvailable)
                    criteria.Add(Restrictions.Ge(nameof(AuditDocument.PlannedDate), filter.PlanedDate.DateFrom));
                if (filter.PlanedDate.DateToAvailable)
                    criteria.Add(Restrictions.Le(nameof(AuditDocument.PlannedDate), filter.PlanedDate.DateTo));
            }

            if (!filter.IncludeAllId)
            {
                criteria.Add(Restrictions.In(nameof(AuditDocument.Id), filter.IdList));
            }

            if (!filter.IncludeAllStatuses)
            {
                criteria.Add(Restrictions.In(nameof(AuditDocument.Status), filter.Statuses));
            }

            if (!filter.IncludeAllNumbers)
            {
                criteria.Add(Restrictions.In(nameof(AuditDocument.Number), filter.Numbers));
            }

            return criteria;
        }

        public Task<long> CountAllAsync(AuditDocumentFilterDto filter)
        {
            // The count runs on a clone with FetchAll turned off, and it applies no paging, so it
            // is the total over all pages.
            var filterCopy = filter.Clone();
            filterCopy.FetchAll = false;
            var criteria = GetCriteria(filterCopy);
            return CountAsync(criteria);
        }

        public Task<IList<AuditDocument>> FindAllAsync(AuditDocumentFilterDto filter)
        {
            var criteria = GetCriteria(filter);
            // Distinct root results are applied only here, because the count does not need them.
            criteria.SetResultTransformer(Transformers.DistinctRootEntity);
            // Rows are listed newest id first. Page 2 with PageSize 10 returns rows 11 to 20.
            criteria.AddOrder(new Order(nameof(AuditDocument.Id), false));
            criteria.SetFirstResult((filter.Page - 1) * filter.PageSize);
            criteria.SetMaxResults(filter.PageSize);
            return FindAllAsync(criteria);
        }
    }
}
