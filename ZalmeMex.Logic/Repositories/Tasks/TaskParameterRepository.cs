/*
 * Gives task parameters the base HibernateRepository's data access through the unit-of-work
 * factory and adds no queries of its own.
 */
using ZalmeMex.DataModel.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Tasks
{
    public class TaskParameterRepository : HibernateRepository<TaskParameter>
    {
        public TaskParameterRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }
    }
}
