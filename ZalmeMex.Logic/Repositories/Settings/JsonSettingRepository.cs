namespace ZalmeMex.Logic.Repositories.Settings
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using NHibernate.Criterion;
    using ZalmeMex.Common.Settings;
    using ZalmeMex.DataModel.Settings;
    using ZalmeMex.Infrastructure.DataAccess.Hibernate;
    using ZalmeMex.Infrastructure.Repositories.Hibernate;

    /// <summary>
    /// Repository for <see cref="JsonSetting"/>
    /// </summary>
    public class JsonSettingRepository : HibernateRepository<JsonSetting>
    {
        /// <summary>
        /// Finds all
        /// </summary>
        /// <returns>Returns all settings</returns>
        public IEnumerable<JsonSetting> FindAll()
        {
            return this.FindAll(DetachedCriteria.For<JsonSetting>());
        }

        /// <summary>
        /// Finds all settings with specified type
        /// </summary>
        /// <param name="type">Setting type</param>
        /// <returns>Returns all  with specified type</returns>
        public IEnumerable<JsonSetting> FindByType(JsonSettingType type)
        {
            return this.Session.QueryOver<JsonSetting>()
                .Where(x => x.SettingType == type)
                .List();
        }

        /// <summary>
        /// Finds all settings with specified type
        /// </summary>
        /// <param name="type">Setting type</param>
        /// <returns>Returns all with specified type</returns>
        public Task<IList<JsonSetting>> FindByTypeAsync(JsonSettingType type)
        {
            return this.Session.QueryOver<JsonSetting>()
                .Where(x => x.SettingType == type)
                .ListAsync();
        }

        /// <summary>
        /// Finds one setting with specified type and name
        /// </summary>
        /// <param name="type">Setting type</param>
        /// <param name="name">Setting name</param>
        /// <returns>Returns setting with specified type and name, if supplied</returns>
        public JsonSetting FindOne(JsonSettingType type, string name)
        {
            var filter = this.Session.QueryOver<JsonSetting>()
                .Where(x => x.SettingType == type);
            // A null or empty name drops the name restriction, so the result then depends on the
            // type alone.
            if (!string.IsNullOrEmpty(name))
            {
                filter.Where(x => x.Name == name);
            }

            // SingleOrDefault returns null when nothing matches. With no name given, several rows
            // of the type make it throw instead of picking one.
            return filter.SingleOrDefault();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JsonSettingRepository"/> class.
        /// </summary>
        /// <param name="factory">Unit of work</param>
        public JsonSettingRepository(UnitOfWorkFactory factory)
            : base(factory)
        {
        }
    }
}
