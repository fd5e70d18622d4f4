namespace ZalmeMex.Logic.Repositories.Settings
{
    using NHibernate.Criterion;
    using ZalmeMex.DataModel.Settings;
    using ZalmeMex.Infrastructure.DataAccess.Hibernate;
    using ZalmeMex.Infrastructure.Repositories.Hibernate;

    /// <summary>
    /// Repository for entity <see cref="Launch"/>
    /// </summary>
    public class LaunchRepository : HibernateRepository<Launch>
    {
        /// <summary>
        /// Finds the oldest launch
        /// </summary>
        /// <returns>Returns the oldest launch</returns>
        public Launch FindOldest()
        {
            // Sorted ascending by the DateTime property, so the first row is the earliest launch.
            return this.FindFirst(DetachedCriteria.For<Launch>(), Order.Asc("DateTime"));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LaunchRepository"/> class.
        /// </summary>
        /// <param name="factory">Unit of work</param>
        public LaunchRepository(UnitOfWorkFactory factory)
            : base(factory)
        {
        }
    }
}
