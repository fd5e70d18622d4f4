/*
 * Reports which projects a user may see, using UserVisibleProject rows inner-joined to Project and
 * UserItem. One method lists a user's rows; the other returns the row for a user and project pair,
 * or null.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate.SqlCommand;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Users
{
    public class UserVisibleProjectRepository : HibernateRepository<UserVisibleProject>
    {
        /// <summary>
        /// Alias placeholders for QueryOver; only the lambda expressions that name them matter.
        /// </summary>
        private UserVisibleProject model = null;
        private Project project = null;
        private User user = null;

        public UserVisibleProjectRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        /// <summary>
        /// The inner joins drop rows whose project or user link is missing.
        /// </summary>
        public Task<IList<UserVisibleProject>> FindByUserAsync(long userId)
        {
            return this.Session.QueryOver(() => model)
                .JoinAlias(() => model.Project, () => project, JoinType.InnerJoin)
                .JoinAlias(() => model.UserItem, () => user, JoinType.InnerJoin)
                .Where(() => user.Id == userId)
                .ListAsync();
        }

        /// <summary>
        /// Both Where conditions must hold, and more than one matching row makes NHibernate raise
        /// an error.
        /// </summary>
        public Task<UserVisibleProject> FindByUserProjectAsync(long userId, long ProjectId)
        {
            return this.Session.QueryOver(() => model)
                .JoinAlias(() => model.Project, () => project, JoinType.InnerJoin)
                .JoinAlias(() => model.UserItem, () => user, JoinType.InnerJoin)
                .Where(() => user.Id == userId)
                .Where(() => project.Id == ProjectId)
                .SingleOrDefaultAsync();
        }
    }
}
