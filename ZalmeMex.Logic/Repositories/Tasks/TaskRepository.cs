/*
 * Queries tasks in two ways: FindAll returns unfiltered lists with an optional parameter fetch and
 * an open-task filter, and a filter-driven pair serves paging. FindAllAsync and CountAllAsync
 * share GetCriteria, so a page and its total apply the same restrictions. The count turns FetchAll
 * off first, so its criteria carry no Parameters join.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using Task = ZalmeMex.DataModel.Tasks.Task;

using ZalmeMex.Infrastructure.Repositories.Hibernate;
namespace ZalmeMex.Logic.Repositories.Tasks
{
    public class TaskRepository : HibernateRepository<Task>
    {
        public TaskRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }
        /// <summary>
        /// Owner and Worker are left-joined so that tasks without them are still returned;
        /// Parameters is left-joined only when fetchParameters is true. notCompletedOnly keeps only
        /// tasks with no CompletionDate. The distinct root entity transformer drops the duplicate
        /// tasks that the joined parameter collection produces, one per parameter row.
        /// </summary>
        public IEnumerable<Task> FindAll(bool fetchParameters = true, bool notCompletedOnly = false)
        {
            var criteria = DetachedCriteria.For<Task>()
                .CreateAlias(nameof(Task.Owner), "o", JoinType.LeftOuterJoin)
                .CreateAlias(nameof(Task.Worker), "w", JoinType.LeftOuterJoin)
                .CreateAlias(nameof(Task.Parameters), "p", fetchParameters ? JoinType.LeftOuterJoin : JoinType.None);
            
            if (notCompletedOnly)
                criteria.Add(Restrictions.IsNull(nameof(Task.CompletionDate)));
            
            criteria.SetResultTransformer(Transformers.DistinctRootEntity);
            return base.FindAll(criteria);
        }

        public Task<IList<Task>> FindAllAsync(TaskFilterDto filter)
        {
            var criteria = GetCriteria(filter);
            // Page is 1-based: Page 2 with PageSize 50 skips 50 rows and takes up to 50.
            criteria.SetFirstResult((filter.Page - 1) * filter.PageSize);
            criteria.SetMaxResults(filter.PageSize);
            return FindAllAsync(criteria);
        }

        public Task<long> CountAllAsync(TaskFilterDto filter)
        {
            var clone = filter.Clone();
            clone.FetchAll = false;
            var criteria = GetCriteria(clone);
            return CountAsync(criteria);
        }
        /// <summary>
        /// Each date bound is inclusive and applies only when its Available flag is set, so a range
        /// with only DateFrom gives an open-ended "on or after" filter. The status, owner and Id
        /// lists restrict the results only when their IncludeAll flag is false. FetchAll adds the
        /// Parameters join together with the distinct transformer.
        /// </summary>
        private DetachedCriteria GetCriteria(TaskFilterDto filter)
        {
            var criteria = DetachedCriteria.For<Task>();
            if (filter.FetchAll)
                criteria.CreateAlias(nameof(Task.Parameters), "param", JoinType.LeftOuterJoin)
                    .SetResultTransformer(Transformers.DistinctRootEntity);
            if (filter.StartDate != null)
            {
                if (filter.StartDate.DateFromAvailable) criteria.Add(Restrictions.Ge(nameof(Task.StartDate), filter.StartDate.DateFrom));
                if (filter.StartDate.DateToAvailable) criteria.Add(Restrictions.Le(nameof(Task.StartDate), filter.StartDate.DateTo));
            }
            if (filter.EndDate != null)
            {
                if (filter.EndDate.DateFromAvailable) criteria.Add(Restrictions.Ge(nameof(Task.EndDate), filter.EndDate.DateFrom));
                if (filter.EndDate.DateToAvailable) criteria.Add(Restrictions.Le(nameof(Task.EndDate), filter.EndDate.DateTo));
            }
            if (!filter.IncludeAllStatuses) criteria.Add(Restrictions.In(nameof(Task.TaskStatus), filter.Statuses));
            if (!filter.IncludeAllOwners) criteria.Add(Restrictions.In(nameof(Task.Owner), filter.Owners));
            if (!filter.IncludeAllId) criteria.Add(Restrictions.In(nameof(Task.Id), filter.IdList));
            return criteria;
        }
    }
}
