/*
 * Returns the material groups a user may see, eager-fetching MaterialGroup and UserItem with the
 * rows. The synchronous and async methods build identical criteria and differ only in how they run
 * them.
 */
using NHibernate;
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate.Criterion;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Users
{
    public class UserVisibleMaterialGroupRepository : HibernateRepository<UserVisibleMaterialGroup>
    {
        public ICollection<UserVisibleMaterialGroup> FindByUser(User user)
        {
            // Rows are matched by comparing the UserItem association with the given user.
            return FindAll(DetachedCriteria.For<UserVisibleMaterialGroup>()
                .SetFetchMode("MaterialGroup", FetchMode.Eager)
                .SetFetchMode("UserItem", FetchMode.Eager)
                .Add(Restrictions.Eq("UserItem", user)));
        }
        
        /// <summary>
        /// Awaits the base FindAllAsync with a default token, so callers cannot cancel the query.
        /// </summary>
        public async Task<ICollection<UserVisibleMaterialGroup>> FindByUserAsync(User user)
        {
            return await FindAllAsync(DetachedCriteria.For<UserVisibleMaterialGroup>()
                .SetFetchMode("MaterialGroup", FetchMode.Eager)
                .SetFetchMode("UserItem", FetchMode.Eager)
                .Add(Restrictions.Eq("UserItem", user)), cancellationToken: default);
        }

        public UserVisibleMaterialGroupRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }
    }
}
