/*
 * Reads user events with DetachedCriteria handed to the base repository. GetCriteria builds the
 * shared filter on the Removed flag and an id list. FindAllAsync pages that filter, while
 * CountAllAsync counts it through the base CountAsync, using a clone of the filter with FetchAll
 * cleared. FindAll loads every event with no filter.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.DataModel.Events;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.EventService;

namespace ZalmeMex.Logic.Repositories.Events
{
    public class UserEventRepository : HibernateRepository<UserEvent>
    {
        public UserEventRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        private DetachedCriteria GetCriteria(UserEventFilterDto filter)
        {
            // When FetchParameters is true, the event parameters are joined into the same query,
            // so an event can come back once per parameter row. DistinctRootEntity merges those
            // repeats into one UserEvent each.
            var criteria = DetachedCriteria.For<UserEvent>()
                .CreateAlias(nameof(UserEvent.UserEventParameters), "parameters",
                    filter.FetchParameters ? JoinType.LeftOuterJoin : JoinType.None)
                .SetResultTransformer(Transformers.DistinctRootEntity);

            if (!filter.IncludeRemoved)
            {
                criteria.Add(Restrictions.Eq(nameof(UserEvent.Removed), false));
            }

            if (!filter.IncludeAllId)
            {
                criteria.Add(Restrictions.In(nameof(UserEvent.Id), filter.IdList));
            }

            return criteria;
        }

        public Task<IList<UserEvent>> FindAllAsync(UserEventFilterDto filter,
            CancellationToken cancellationToken = default)
        {
            var detachedCriteria = GetCriteria(filter);

            // Page is 1-based. Page 2 with PageSize 50 sets the first result to 50 and fetches at
            // most 50 events.
            detachedCriteria.SetFirstResult((filter.Page - 1) * filter.PageSize);
            detachedCriteria.SetMaxResults(filter.PageSize);

            return FindAllAsync(detachedCriteria, cancellationToken);
        }

        public IEnumerable<UserEvent> FindAll()
        {
            // Unlike GetCriteria's default, this adds no Removed restriction, so removed events
            // are included.
            var criteria = DetachedCriteria.For<UserEvent>()
                .SetResultTransformer(Transformers.DistinctRootEntity);

            return FindAll(criteria);
        }

        public Task<long> CountAllAsync(UserEventFilterDto filter,
            CancellationToken cancellationToken = default)
        {
            var localFilter = filter.Clone();
            localFilter.FetchAll = false;
            var detachedCriteria = GetCriteria(localFilter);

            return CountAsync(detachedCriteria, cancellationToken);
        }
    }
}
