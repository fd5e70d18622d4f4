using NHibernate.Criterion;
using NHibernate.Transform;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Repositories.ContainerManagement
{
	/// <summary>
	/// Repository for lots; it adds no members of its own and relies on the base repository for all
	/// queries and saves.
	/// </summary>
	public class LotRepository : HibernateRepository<Lot>
	{
		public LotRepository(UnitOfWorkFactory factory)
			: base(factory)
		{
		}
	}
}
