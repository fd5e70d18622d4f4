/*
 * CompanyDetail repository adding no queries; its constructor only hands the unit-of-work factory
 * to the Hibernate base repository.
 */
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Common
{
	public class CompanyDetailsRepository : HibernateRepository<CompanyDetail>
	{
		public CompanyDetailsRepository(UnitOfWorkFactory factory) : base(factory)
		{
		}
	}
}
