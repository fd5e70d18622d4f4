/*
 * Binds the generic HibernateRepository to the Resource entity, passing the UnitOfWorkFactory to
 * the base, and adds no queries of its own.
 */
using ZalmeMex.DataModel.Attachments;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Common
{
    public class ResourceRepository : HibernateRepository<Resource>
    {
        public ResourceRepository(UnitOfWorkFactory factory) : base(factory) { }

        #region QUERYING

        #endregion
    }
}
