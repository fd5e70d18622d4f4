/*
 * Finds which machines a user may see, as UserVisibleMachine rows matched through inner joins to
 * Machine and UserItem. One query returns all rows for a user; the other returns the single row
 * for a user and machine pair.
 */
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate.SqlCommand;

namespace ZalmeMex.Logic.Repositories.Users
{
    public class UserVisibleMachineRepository : HibernateRepository<UserVisibleMachine>
    {
        /// <summary>
        /// These null fields only give the QueryOver lambdas typed aliases; their values are never
        /// read.
        /// </summary>
        private UserVisibleMachine model = null;
        private Machine machine = null;
        private User user = null;
        
        public UserVisibleMachineRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        public Task<IList<UserVisibleMachine>> FindByUserAsync(long userId)
        {
            return this.Session.QueryOver(() => model)
                    .JoinAlias(() => model.Machine, () => machine, JoinType.InnerJoin)
                    .JoinAlias(() => model.UserItem, () => user, JoinType.InnerJoin)
                    .Where(() => user.Id == userId)
                    .ListAsync();
        }
        
        /// <summary>
        /// SingleOrDefaultAsync gives null when no pair matches, and NHibernate raises an error if
        /// more than one row matches.
        /// </summary>
        public Task<UserVisibleMachine> FindByUserMachineAsync(long userId, long machineId)
        {
            return this.Session.QueryOver(() => model)
                    .JoinAlias(() => model.Machine, () => machine, JoinType.InnerJoin)
                    .JoinAlias(() => model.UserItem, () => user, JoinType.InnerJoin)
                    .Where(() => user.Id == userId)
                    .Where(() => machine.Id == machineId)
                    .SingleOrDefaultAsync();
        }
    }
}
