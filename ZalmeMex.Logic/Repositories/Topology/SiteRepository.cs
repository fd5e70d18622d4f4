using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Topology
{
    /// <summary>
    /// Sites come in the order they were made (by Id), so the first one, the current site, stays the
    /// same whatever rows were updated since.
    /// </summary>
    public class SiteRepository : HibernateRepository<Site>
    {
        public SiteRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        /// <summary>
        /// Hides the base FindAllAsync so every site is loaded together with its address.
        /// </summary>
        public new Task<IList<Site>> FindAllAsync()
        {
            // A left join keeps sites that have no address.
            var where = DetachedCriteria.For<Site>().CreateAlias("Address", "a", JoinType.LeftOuterJoin).AddOrder(Order.Asc("Id"));
            return base.FindAllAsync(where);
        }

        /// <summary>
        /// Returns the first site with its address joined, or the base result when there are no
        /// sites.
        /// </summary>
        public Site FindFirstWithAddress()
        {
            var where = DetachedCriteria.For<Site>().CreateAlias("Address", "a", JoinType.LeftOuterJoin).AddOrder(Order.Asc("Id"));
            return base.FindFirst(where);
        }

        public async Task<Site> FindFirstWithAddressAsync()
        {
            var where = DetachedCriteria.For<Site>().CreateAlias("Address", "a", JoinType.LeftOuterJoin).AddOrder(Order.Asc("Id"));
            // Passes no cancellation token, so this lookup cannot be cancelled.
            return await base.FindFirstAsync(where, CancellationToken.None);
        }
    }
}
