/*
 * Looks users up by login or id, optionally joining the recipient, its currency and price group,
 * and the retail price group. FindByLoginOrFail builds on the synchronous lookup and turns a null
 * result into an exception. The async login lookup repeats the same criteria construction, so a
 * change to one should be mirrored in the other.
 */
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.Transform;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Repositories.Users
{
    public class UserRepository : HibernateRepository<User>
    {
        public UserRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        /// <summary>
        /// The criteria carry no restriction, so every User row is loaded.
        /// </summary>
        public IEnumerable<User> FindAll()
        {
            return FindAll(DetachedCriteria.For<User>());
        }

        public User FindByLogin(string login, bool fetchDetails = false)
        {
            DetachedCriteria criteria =
                DetachedCriteria.For<User>()
                    .Add(Restrictions.Eq("Login", login));

            // Left outer joins keep users whose Recipient or retail price group is missing. The
            // recipient alias must exist before the currency and price group aliases that are
            // declared through it.
            if (fetchDetails)
            {
                criteria.CreateAlias("Recipient", "recipient", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
                criteria.CreateAlias("recipient.Currency", "currency", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
                criteria.CreateAlias("recipient.PriceGroup", "priceGroup", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
                criteria.CreateAlias("RetailPriceGroup", "retailPriceGroup", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            }

            User user = FindFirst(criteria);
            return user;
        }

        public async Task<User> FindByLoginAsync(string login, bool fetchDetails = false)
        {
            DetachedCriteria criteria =
                DetachedCriteria.For<User>()
                    .Add(Restrictions.Eq("Login", login));

            if (fetchDetails)
            {
                criteria.CreateAlias("Recipient", "recipient", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
                criteria.CreateAlias("recipient.Currency", "currency", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
                criteria.CreateAlias("recipient.PriceGroup", "priceGroup", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
                criteria.CreateAlias("RetailPriceGroup", "retailPriceGroup", NHibernate.SqlCommand.JoinType.LeftOuterJoin);
            }

            User user = await FindFirstAsync(criteria, default);
            return user;
        }

        public User FindByLoginOrFail(string login, bool fetchDetails = false)
        {
            var user = FindByLogin(login, fetchDetails);

            if (user == null)
            {
                // Passes the login alongside the message resource when raising WmsException.
                throw new WmsException(ErrorMessages.UserWithLogin0DoesNotExist, login);
            }

            return user;
        }

        /// <summary>
        /// Matches on the primary key and awaits the first match; no cancellation token is offered.
        /// </summary>
        public async Task<User> FindByIdAsync(long id)
        {
            var criteria = DetachedCriteria.For<User>()
                .Add(Restrictions.Eq("Id", id)).SetResultTransformer(Transformers.DistinctRootEntity);

            User user = await FindFirstAsync(criteria, default);
            return user;
        }
    }
}
