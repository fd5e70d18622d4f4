/*
 * Finds a single sector by reference or by Id using shared criteria from GetCriteria, whose joins
 * to places, their logistic units and the warehouse follow the filter flags. The reference lookup
 * always includes removed sectors, while the Id lookup follows the caller's filter and passes the
 * result through the base FindFirstAsync.
 */
using System.Threading;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Repositories.Topology
{
    public class SectorRepository : HibernateRepository<Sector>
    {
        public SectorRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        private DetachedCriteria GetCriteria(SectorFilterDto filter)
        {
            // The logistic-unit alias goes through the places alias "p", so it depends on the
            // Places join being present.
            var criteria = DetachedCriteria.For<Sector>()
                .CreateAlias("Places", "p", filter.FetchPlaces ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("p.LogisticUnits", "l", filter.FetchLogisticUnits ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("Warehouse", "w", filter.IncludeWarehouse ? JoinType.LeftOuterJoin : JoinType.None);

            if (!filter.IncludeRemoved)
                criteria.Add(Restrictions.Eq("Removed", false));
            
            return criteria;
        }

        public async Task<Sector> FindByReferenceAsync(string reference, CancellationToken cancellationToken = default)
        {
            var filter = new SectorFilterDto { IncludeRemoved = true };
            var criteria = GetCriteria(filter).Add(Restrictions.Eq("Reference", reference));
            return await FindFirstAsync(criteria, cancellationToken);
        }

        /// <summary>
        /// Removed sectors are excluded here unless the caller's filter sets IncludeRemoved, even
        /// when the Id matches.
        /// </summary>
        public async Task<Sector> FindByIdAsync(long id, SectorFilterDto filter, CancellationToken cancellationToken = default)
        {
            var criteria = GetCriteria(filter).Add(Restrictions.Eq("Id", id));
            return await FindFirstAsync(criteria, cancellationToken);
        }
    }
}
