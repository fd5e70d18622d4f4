/*
 * Builds recipient-status criteria from a filter and runs it through the base repository.
 * GetCriteria adds the Id and Removed restrictions. FindAllAsync adds distinct results, an Id
 * order and a page window, and CountAllAsync counts the same restrictions on a cloned filter, so
 * the count matches the paged list.
 */
using NHibernate.Criterion;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.ServiceInterfaces.RecipientService;
using System.Collections.Generic;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Repositories.Recipients
{
    public class RecipientStatusRepository : HibernateRepository<RecipientStatus>
    {
        public RecipientStatusRepository(UnitOfWorkFactory factory) : base(factory)
        { }

        public DetachedCriteria GetCriteria(RecipientStatusFilterDto filter)
        {
            var crit = DetachedCriteria.For<RecipientStatus>();

            if (!filter.IncludeAllId)
                crit.Add(Restrictions.In("Id", filter.IdList));

            if (!filter.IncludeRemoved)
                crit.Add(Restrictions.Eq("Removed", false));

            return crit;
        }

        public async Task<IList<RecipientStatus>> FindAllAsync(RecipientStatusFilterDto filter, CancellationToken cancellationToken = default(CancellationToken))
        {
            var crit = GetCriteria(filter);

            crit.SetResultTransformer(NHibernate.Transform.Transformers.DistinctRootEntity);
            // Ordering by Id gives paging a fixed order: Page 1 with PageSize 10 returns rows 1 to
            // 10, and Page 2 returns rows 11 to 20.
            crit.AddOrder(new Order("Id", true));
            crit.SetFirstResult((filter.Page - 1) * filter.PageSize);
            crit.SetMaxResults(filter.PageSize);

            return await FindAllAsync(crit, cancellationToken);
        }

        public async Task<long> CountAllAsync(RecipientStatusFilterDto filter, CancellationToken cancellationToken = default(CancellationToken))
        {
            // FetchAll is cleared on the clone, not on the caller's filter.
            var f = filter.Clone();
            f.FetchAll = false;
            var crit = GetCriteria(f);
            return await CountAsync(crit, cancellationToken);
        }
    }
}
