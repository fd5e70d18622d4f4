/*
 * Reports which packages a user may see, as UserVisiblePackage rows inner-joined to Material and
 * UserItem. The rows are either listed for a user or picked for one user and material pair.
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
    public class UserVisiblePackageRepository : HibernateRepository<UserVisiblePackage>
    {
        /// <summary>
        /// These are typed alias placeholders for the QueryOver lambdas; only the expressions
        /// matter, and the null values are never read.
        /// </summary>
        private UserVisiblePackage model = null;
        private Material material = null;
        private User user = null;
        
        public UserVisiblePackageRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        public Task<IList<UserVisiblePackage>> FindByUserAsync(long userId)
        {
            return this.Session.QueryOver(() => model)
                    .JoinAlias(() => model.Material, () => material, JoinType.InnerJoin)
                    .JoinAlias(() => model.UserItem, () => user, JoinType.InnerJoin)
                    .Where(() => user.Id == userId)
                    .ListAsync();
        }
        
        /// <summary>
        /// Filters on both the user id and the material id. Null comes back when no row matches,
        /// and more than one match makes NHibernate raise an error.
        /// </summary>
        public Task<UserVisiblePackage> FindByUserMaterialAsync(long userId, long materialId)
        {
            return this.Session.QueryOver(() => model)
                    .JoinAlias(() => model.Material, () => material, JoinType.InnerJoin)
                    .JoinAlias(() => model.UserItem, () => user, JoinType.InnerJoin)
                    .Where(() => user.Id == userId)
                    .Where(() => material.Id == materialId)
                    .SingleOrDefaultAsync();
        }
    }
}
