/*
 * Lists the materials visible to a user, joining each row's material and that material's tax rate.
 * Both methods share the same criteria.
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
    public class UserVisibleMaterialRepository : HibernateRepository<UserVisibleMaterial>
    {
        public ICollection<UserVisibleMaterial> FindByUser(User user)
        {
            // These aliases are inner joins, so rows whose material has no tax rate are left out
            // of the result.
            return FindAll(DetachedCriteria.For<UserVisibleMaterial>()
                .CreateAlias("Material", "material")
                .CreateAlias("material.TaxRate", "taxRate")
                .SetFetchMode("UserItem", FetchMode.Eager)
                .Add(Restrictions.Eq("UserItem", user)));
        }

        /// <summary>
        /// Uses the same criteria as FindByUser, awaited through the base async call with a default
        /// token.
        /// </summary>
        public async Task<ICollection<UserVisibleMaterial>> FindByUserAsync(User user)
        {
            return await FindAllAsync(DetachedCriteria.For<UserVisibleMaterial>()
                .CreateAlias("Material", "material")
                .CreateAlias("material.TaxRate", "taxRate")
                .SetFetchMode("UserItem", FetchMode.Eager)
                .Add(Restrictions.Eq("UserItem", user)), cancellationToken: default);
        }

        public UserVisibleMaterialRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }
    }
}
