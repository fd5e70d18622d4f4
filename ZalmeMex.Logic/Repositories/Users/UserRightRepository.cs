/*
 * Reads the UserRight rows for a user id through a QueryOver that inner-joins User and Right,
 * excluding rights marked Removed unless asked. FindByUserOrRoleAsync picks whose id to query: the
 * role's id when the user has a role, otherwise the user's own.
 */
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.SqlCommand;

namespace ZalmeMex.Logic.Repositories.Users
{
    /// <summary>
    /// Предоставляет методы для работы <see cref="UserRight"/>.
    /// </summary>
    public class UserRightRepository : HibernateRepository<UserRight>
    {
        /// <summary>
        /// These are null alias placeholders: QueryOver reads them only as expressions that name
        /// joined entities, never as values.
        /// </summary>
        private UserRight item = null;
        private User userAlias = null;
        private Right rightAlias = null;

        public UserRightRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        public Task<IList<UserRight>> FindByUserAsync(long userId, bool includeRemoved = false)
        {
            var query = Session.QueryOver(() => item)
                    .JoinAlias(x => x.User, () => userAlias, JoinType.InnerJoin)
                    .JoinAlias(x => x.Right, () => rightAlias, JoinType.InnerJoin)
                    .Where(() => userAlias.Id == userId);
            if (!includeRemoved)
            {
                query = query.Where(() => rightAlias.Removed == false);
            }

            return query.ListAsync();
        }
        
        /// <summary>
        /// When a role is set, user.Role.Id is the value compared with User.Id in FindByUserAsync.
        /// A null user throws here.
        /// </summary>
        public Task<IList<UserRight>> FindByUserOrRoleAsync(User user, bool includeRemoved = false)
        {
            return user.Role != null ? this.FindByUserAsync(user.Role.Id, includeRemoved) : this.FindByUserAsync(user.Id, includeRemoved);
        }
    }
}
