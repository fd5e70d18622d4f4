/*
 * Exposes stock-taking opening criteria only through the inherited Hibernate repository members.
 * It adds no queries of its own, and its constructor just forwards the unit-of-work factory.
 */
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.StockTaking
{
    public class StockTakingOpeningCriteriaRepository : HibernateRepository<ZalmeMex.DataModel.StockTaking.StockTakingOpeningCriteria>
	{
		public StockTakingOpeningCriteriaRepository(UnitOfWorkFactory factory) : base(factory)
		{
		}
	}
}
