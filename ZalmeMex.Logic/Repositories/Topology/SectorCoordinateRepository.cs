/*
 * Gives sector coordinates the base HibernateRepository's data access through the unit-of-work
 * factory and defines no queries of its own.
 */
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Topology
{
    public class SectorCoordinateRepository : HibernateRepository<SectorCoordinate>
    {
        public SectorCoordinateRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }
    }
}
