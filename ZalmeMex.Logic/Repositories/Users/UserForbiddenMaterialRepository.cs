/*
 * Lists the materials forbidden to a user, asynchronously only, eagerly fetching each row's
 * Material and UserItem in the same query as the user filter.
 */
using NHibernate;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate.Criterion;

namespace ZalmeMex.Logic.Repositories.Users
{
    public class UserForbiddenMaterialRepository : HibernateRepository<UserForbiddenMaterial>
    {
        public UserForbiddenMaterialRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        public Task<IList<UserForbiddenMaterial>> FindByUserAsync(User user)
        {
            // The default token passed to the base call means the caller cannot cancel the query.
            return FindAllAsync(DetachedCriteria.For<UserForbiddenMaterial>()
                .SetFetchMode("Material", FetchMode.Eager)
                .SetFetchMode("UserItem", FetchMode.Eager)
                .Add(Restrictions.Eq("UserItem", user)), default);
        }
    }
}
