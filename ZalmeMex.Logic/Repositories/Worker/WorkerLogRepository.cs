/*
 * Gives WorkerLog entities a repository on the shared NHibernate base, adding nothing beyond
 * passing the unit-of-work factory to it.
 */
using ZalmeMex.DataModel.Workers;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Worker
{
    public class WorkerLogRepository : HibernateRepository<WorkerLog>
    {
        public WorkerLogRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }
    }
}
