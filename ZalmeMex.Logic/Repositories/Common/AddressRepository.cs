/*
 * Address repository adding no queries; it only hands its unit-of-work factory to the Hibernate
 * base repository.
 */
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Common
{
	public class AddressRepository : HibernateRepository<Address>
	{
		public AddressRepository(UnitOfWorkFactory factory)
			: base(factory)
		{
		}
	}
}
