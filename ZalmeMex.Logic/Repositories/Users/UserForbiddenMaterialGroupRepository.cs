/*
 * Returns the material groups forbidden to a given user, eagerly fetching each row's MaterialGroup
 * and UserItem in the same query. The synchronous method returns directly, and the async one
 * awaits the base FindAllAsync without cancellation.
 */
using NHibernate;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using NHibernate.Criterion;

namespace ZalmeMex.Logic.Repositories.Users
{
    public class UserForbiddenMaterialGroupRepository : HibernateRepository<UserForbiddenMaterialGroup>
    {
        public ICollection<UserForbiddenMaterialGroup> FindByUser(User user)
        {
            // Matching is on the UserItem association, so rows are compared by the user's
            // identifier.
            return FindAll(DetachedCriteria.For<UserForbiddenMaterialGroup>()
                .SetFetchMode("MaterialGroup", FetchMode.Eager)
                .SetFetchMode("UserItem", FetchMode.Eager)
                .Add(Restrictions.Eq("UserItem", user)));
        }
        
        /// <summary>
        /// Uses the same criteria as FindByUser; CancellationToken.None means a running query
        /// cannot be cancelled from here.
        /// </summary>
        public async Task<ICollection<UserForbiddenMaterialGroup>> FindByUserAsync(User user)
        {
            return await FindAllAsync(DetachedCriteria.For<UserForbiddenMaterialGroup>()
                .SetFetchMode("MaterialGroup", FetchMode.Eager)
                .SetFetchMode("UserItem", FetchMode.Eager)
                .Add(Restrictions.Eq("UserItem", user)), cancellationToken: CancellationToken.None);
        }

        public UserForbiddenMaterialGroupRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }
    }
}
