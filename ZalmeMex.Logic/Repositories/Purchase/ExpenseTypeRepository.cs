/*
 * Turns an expense-type filter into an NHibernate DetachedCriteria and runs it through the base
 * repository. GetCriteria holds the shared restrictions. FindAllAsync adds an Id order and a page
 * window on top of them, and CountAllAsync counts the same restrictions on a clone of the filter,
 * so counts and pages agree. FindAllByParentAsync queries the session with LINQ instead.
 */
using NHibernate.Criterion;
using System.Collections.Generic;
using ZalmeMex.DataModel.Purchase;
using ZalmeMex.ServiceInterfaces.PurchaseService;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using System.Linq;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using System.Threading;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.Linq;

namespace ZalmeMex.Logic.Repositories.Purchase
{
    public class ExpenseTypeRepository : HibernateRepository<ExpenseType>
    {
        public ExpenseTypeRepository(UnitOfWorkFactory factory) : base(factory)
        { }

        /// <summary>
        /// Each Include flag that is false adds one restriction; with all flags true the criteria
        /// matches every expense type.
        /// </summary>
        private DetachedCriteria GetCriteria(ExpenseTypeFilterDto filter)
        {
            var crit = DetachedCriteria.For<ExpenseType>();

            crit.SetResultTransformer(NHibernate.Transform.Transformers.DistinctRootEntity);

            if (!filter.IncludeRemoved)
                crit.Add(Restrictions.Eq("Removed", false));

            if (!filter.IncludeAllParents)
                crit.Add(Restrictions.In("Parent", filter.ParentsIdList));

            if (!filter.IncludeAllId)
                crit.Add(Restrictions.In("Id", filter.IdList));

            return crit;
        }

        public Task<IList<ExpenseType>> FindAllAsync(ExpenseTypeFilterDto filter, CancellationToken token = default(CancellationToken))
        {
            var crit = GetCriteria(filter);

            crit.AddOrder(new Order("Id", true));
            // Page is 1-based: Page 3 with PageSize 20 skips 40 rows and returns rows 41 to 60.
            crit.SetFirstResult((filter.Page - 1) * filter.PageSize);
            crit.SetMaxResults(filter.PageSize);

            return FindAllAsync(crit, token);
        }

        public async Task<long> CountAllAsync(ExpenseTypeFilterDto filter, CancellationToken token = default(CancellationToken))
        {
            // FetchAll is switched off on the clone rather than on the caller's filter.
            var f = filter.Clone();
            f.FetchAll = false;
            var crit = GetCriteria(f);
            return await CountAsync(crit, token);
        }

        /// <summary>
        /// ToList runs the query at once and returns the non-removed children of the parent with
        /// the given id.
        /// </summary>
        public IList<ExpenseType> FindAllByParentAsync(long id, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Session.Query<ExpenseType>()
                .Where(x => x.Parent.Id == id && !x.Removed)
                .ToList();
        }
    }
}
