/*
 * Repository for PlaceProperties that adds nothing to the base Hibernate repository beyond passing
 * the unit-of-work factory through.
 */
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Topology
{
    public class PlacePropertiesRepository : HibernateRepository<PlaceProperties>
    {
        public PlacePropertiesRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }
    }
}
