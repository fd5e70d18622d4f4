/*
 * Builds NHibernate criteria for event occurrences from a filter DTO and runs them either as a
 * page of results or as a count. GetCriteria is the shared step: it sets up the joins, switching
 * each optional one on or off with a Fetch flag, and adds one restriction for each filter whose
 * IncludeAll flag is off. FindAllAsync adds ordering and paging to that criteria. CountAllAsync
 * builds it from filter.Clone() with FetchAll cleared and counts the matches instead.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.DataModel.Events;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.EventService;

namespace ZalmeMex.Logic.Repositories.Events {
    public class EventOccurrenceRepository : HibernateRepository<EventOccurrence> {

        private DetachedCriteria GetCriteria(EventOccurrenceFilterDto filter)
        {
            // An alias created with JoinType.None leaves that association out of the SQL, so each
            // Fetch flag decides whether the related entity is joined in the same query.
            // LoggedUser is always left-joined because the Users restriction below refers to the
            // loggedUser alias.
            var criteria = DetachedCriteria.For<EventOccurrence>()
                .CreateAlias("MaterialBefore", "materialBefore",
                    filter.FetchMaterialBefore ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("MaterialAfter", "materialAfter",
                    filter.FetchMaterialAfter ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("PlaceBefore", "placeBefore",
                    filter.FetchPlaceBefore ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("PlaceAfter", "placeAfter",
                    filter.FetchPlaceAfter ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("LoggedUser", "loggedUser", JoinType.LeftOuterJoin)
                .CreateAlias("Recipient", "recipient",
                    filter.FetchRecipient ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Supplier", "supplier",
                    filter.FetchSupplier ? JoinType.LeftOuterJoin : JoinType.None);

            // Each IncludeAll flag that is off narrows the results to rows whose value is in the
            // matching list, and that list is read only in this case.
            if (!filter.IncludeAllEventTypes)
            {
                criteria.Add(Restrictions.In("EventType", filter.EventTypes.ToArray()));
            }

            if (!filter.IncludeAllEventSources)
            {
                criteria.Add(Restrictions.In("EventSource", filter.EventSources.ToArray()));
            }
            
            if (!filter.IncludeAllDocumentNumbers)
            {
                criteria.Add(Restrictions.In("DocumentNumber", filter.DocumentNumbers.ToArray()));
            }

            if (!filter.IncludeAllEventTransactionTypes)
            {
                criteria.Add(Restrictions.In("EventTransactionType", filter.EventTransactionTypes.ToArray()));
            }

            if (!filter.IncludeAllUsers)
            {
                criteria.Add(Restrictions.In("loggedUser.Id", filter.Users.ToArray()));
            }
            
            // Both date bounds are inclusive, and each one applies on its own when only it is
            // available: for example, only DateFrom gives every occurrence at or after that time.
            if (filter.DateFilter != null)
            {
                if (filter.DateFilter.DateFromAvailable)
                {
                    criteria.Add(Restrictions.Ge("DateTime", filter.DateFilter.DateFrom));
                }

                if (filter.DateFilter.DateToAvailable)
                {
                    criteria.Add(Restrictions.Le("DateTime", filter.DateFilter.DateTo));
                }
            }

            return criteria;
        }
        
        public async Task<IList<EventOccurrence>> FindAllAsync(EventOccurrenceFilterDto filter)
        {
            var criteria = GetCriteria(filter);
            criteria.SetResultTransformer(Transformers.DistinctRootEntity);
            criteria.AddOrder(new Order("Id", false));
            // Page is 1-based: Page 3 with PageSize 20 skips 40 rows and returns the next 20, in
            // descending Id order, so the highest ids come first.
            criteria.SetFirstResult((filter.Page - 1) * filter.PageSize);
            criteria.SetMaxResults(filter.PageSize);
            return await FindAllAsync(criteria); 
        }
        
        public async Task<long> CountAllAsync(EventOccurrenceFilterDto filter)
        {
            // FetchAll is cleared on the clone, not on the caller's filter, before the count's
            // criteria are built.
            var filterCopy = filter.Clone();
            filterCopy.FetchAll = false;

            var criteria = GetCriteria(filterCopy);
            return await CountAsync(criteria);
        }

        public EventOccurrenceRepository(UnitOfWorkFactory factory) : base(factory) { }

    }
}
