using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.ContainerManagement
{
	/// <summary>
	/// Repository for lot history entries; it adds no members to the base repository.
	/// </summary>
	public class LotHistoryRepository : HibernateRepository<LotHistory>
	{
		public LotHistoryRepository(UnitOfWorkFactory factory)
			: base(factory)
		{
		}
	}
}
