namespace ZalmeMex.Logic.Repositories.Settings
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using NHibernate.Criterion;
    using ZalmeMex.Common.Settings;
    using ZalmeMex.DataModel.Settings;
    using ZalmeMex.Infrastructure.DataAccess.Hibernate;
    using ZalmeMex.Infrastructure.Repositories.Hibernate;

    /// <summary>
    /// Repository for entity <see cref="DbSetting"/>
    /// </summary>
    public class DbSettingRepository : HibernateRepository<DbSetting>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DbSettingRepository"/> class.
        /// </summary>
        /// <param name="factory">Unit of work</param>
        public DbSettingRepository(UnitOfWorkFactory factory)
            : base(factory)
        {
        }

        /// <summary>
        /// Finds all
        /// </summary>
        /// <returns>Returns all database settings</returns>
        public IEnumerable<DbSetting> FindAll()
        {
            // Only names that are DbSettingEnum members are returned, so rows with other names are
            // left out.
            var criteriaData = this.Session.QueryOver<DbSetting>().WhereRestrictionOn(x => x.Name)
                .IsIn(typeof(DbSettingEnum).GetEnumValues());
            return criteriaData.List();
        }

        /// <summary>
        /// Finds all
        /// </summary>
        /// <returns>Returns all database settings</returns>
        public Task<IList<DbSetting>> FindAllAsync()
        {
            // Same enum-name restriction as FindAll.
            var criteriaData = this.Session.QueryOver<DbSetting>().WhereRestrictionOn(x => x.Name)
                .IsIn(typeof(DbSettingEnum).GetEnumValues());
            return criteriaData.ListAsync();
        }

        /// <summary>
        /// Finds the setting by name.
        /// </summary>
        /// <param name="name">Setting name</param>
        /// <returns>Returns the database setting with specified name</returns>
        public DbSetting FindByName(DbSettingEnum name)
        {
            var criteriaData = DetachedCriteria
                .For<DbSetting>()
                .Add(Restrictions.Eq(nameof(DbSetting.Name), name));
            // FindFirst returns the first match for the name.
            return FindFirst(criteriaData);
        }

        /// <summary>
        /// Finds the setting by name.
        /// </summary>
        /// <param name="name">Setting name</param>
        /// <returns>Returns the database setting with specified name</returns>
        public async Task<DbSetting> FindByNameAsync(DbSettingEnum name)
        {
            var criteriaData = DetachedCriteria
                .For<DbSetting>()
                .Add(Restrictions.Eq(nameof(DbSetting.Name), name));
            return await FindFirstAsync(criteriaData);
        }
    }
}
