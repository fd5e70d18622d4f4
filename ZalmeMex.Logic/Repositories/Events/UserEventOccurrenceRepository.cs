using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.Transform;
using ZalmeMex.DataModel.Events;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.EventService;

namespace ZalmeMex.Logic.Repositories.Events {
    /// <summary>
    /// The item and userEventOccurrenceParameter fields only serve as QueryOver alias targets.
    /// </summary>
    public class UserEventOccurrenceRepository : HibernateRepository<UserEventOccurrence> {
        
        UserEventOccurrence item;
        UserEventOccurrenceParameter userEventOccurrenceParameter;
        
        public UserEventOccurrenceRepository(UnitOfWorkFactory factory) : base(factory) { }

        public Task<IList<UserEventOccurrence>> FindAllAsync(UserEventOccurrenceFilterDto filter,
            CancellationToken cancellationToken = default)
        {
            // Joining the parameter collection multiplies rows per occurrence. Distinct filtering
            // then runs after Skip/Take, so pages can hold fewer than PageSize items.
            var query = Session.QueryOver(() => item)
                .JoinAlias(x => x.UserEventOccurrenceParameters, () => userEventOccurrenceParameter,
                    NHibernate.SqlCommand.JoinType.LeftOuterJoin);

            // Exact match on TransactionDetails; a null or empty value means no filter.
            if (!string.IsNullOrEmpty(filter.TransactionDetailsFilter))
            {
                query.Where(() => item.TransactionDetails == filter.TransactionDetailsFilter);
            }

            query.TransformUsing(Transformers.DistinctRootEntity);
            query
                .Skip((filter.Page - 1) * filter.PageSize)
                .Take(filter.PageSize);
            return query.ListAsync(cancellationToken);
        }
        
        /// <summary>
        /// No join here, so each occurrence is counted once. This count can exceed what the paged
        /// list returns.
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
            return await query.RowCountAsync(cancellationToken);
        }
    }
}
