/*
 * Looks up the mobile setting tied to a user through NHibernate criteria. The blocking and
 * awaitable forms build the same restriction on the UserItem property and return whatever the base
 * repository's first-match lookup gives.
 */
using System.Threading;
using System.Threading.Tasks;
using NHibernate.Criterion;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Users
{
    public class MobileSettingRepository : HibernateRepository<MobileSetting>
    {
        public MobileSetting FindByUser(User user)
        {
            return FindFirst(
                DetachedCriteria.For<MobileSetting>()
                    .Add(Restrictions.Eq("UserItem", user)));
        }

        public async Task<MobileSetting> FindByUserAsync(User user)
        {
            // The token passed is a fresh default one, so this lookup cannot be cancelled by the
            // caller.
            return await FindFirstAsync(
                DetachedCriteria.For<MobileSetting>()
                    .Add(Restrictions.Eq("UserItem", user)), new CancellationToken());
        }

        public MobileSettingRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }
    }
}
