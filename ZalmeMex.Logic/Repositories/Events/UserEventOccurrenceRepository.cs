/*
 * Lists and counts user event occurrences, optionally narrowed to one exact TransactionDetails
 * value. FindAllAsync runs two queries: the first pages over ids, and the second loads the
 * occurrences with those ids together with their parameters. CountAllAsync repeats only the
 * filter, so its total fits the paging.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.Transform;
using ZalmeMex.DataModel.Events;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.EventService;

namespace ZalmeMex.Logic.Repositories.Events {
    public class UserEventOccurrenceRepository : HibernateRepository<UserEventOccurrence> {
        
        /// <summary>
        /// Never assigned: QueryOver reads these fields only inside lambda expressions, where they
        /// name the query aliases.
        /// </summary>
        UserEventOccurrence item;
        UserEventOccurrenceParameter userEventOccurrenceParameter;
        
        public UserEventOccurrenceRepository(UnitOfWorkFactory factory) : base(factory) { }

        public async Task<IList<UserEventOccurrence>> FindAllAsync(UserEventOccurrenceFilterDto filter,
            CancellationToken cancellationToken = default)
        {
            // Page over occurrence ids first, so joined parameter rows do not affect the page.
            var idQuery = Session.QueryOver(() => item);
            if (!string.IsNullOrEmpty(filter.TransactionDetailsFilter))
            {
                idQuery.Where(() => item.TransactionDetails == filter.TransactionDetailsFilter);
            }
            // For example, Page 2 with PageSize 10 skips the first 10 matching ids and takes up to
            // the next 10.
            var pageIds = await idQuery
                .Select(Projections.Id())
                .Skip((filter.Page - 1) * filter.PageSize)
                .Take(filter.PageSize)
                .ListAsync<object>(cancellationToken);
            // Returning early skips the second query when the page lies past the end, so no IN
            // list is built from zero ids.
            if (pageIds.Count == 0)
            {
                return new List<UserEventOccurrence>();
            }

            // Joining the parameter collection multiplies rows per occurrence. Distinct filtering
            // collapses them back to one item per occurrence of the selected page.
            var query = Session.QueryOver(() => item)
                .JoinAlias(x => x.UserEventOccurrenceParameters, () => userEventOccurrenceParameter,
                    NHibernate.SqlCommand.JoinType.LeftOuterJoin);

            if (!string.IsNullOrEmpty(filter.TransactionDetailsFilter))
            {
                query.Where(() => item.TransactionDetails == filter.TransactionDetailsFilter);
            }

            // Limiting the joined query to the page ids keeps its result to at most PageSize
            // occurrences, however many parameters each one has.
            query.Where(Restrictions.In(Projections.Id(), pageIds.ToArray()));
            query.TransformUsing(Transformers.DistinctRootEntity);
            return await query.ListAsync(cancellationToken);
        }
        
        /// <summary>
        /// No join here, so each occurrence is counted once, matching the paged list.
        /// </summary>
        public async Task<long> CountAllAsync(UserEventOccurrenceFilterDto filter,
            CancellationToken cancellationToken = default)
        {
            var query = Session.QueryOver(() => item);
            
            if (!string.IsNullOrEmpty(filter.TransactionDetailsFilter))
            {
                query.Where(() => item.TransactionDetails == filter.TransactionDetailsFilter);
            }

            query.TransformUsing(Transformers.DistinctRootEntity);
            // Counts with the same TransactionDetails condition as the id query, so the total
            // agrees with the number of ids available to page over.
            return await query.RowCountAsync(cancellationToken);
        }
    }
}
