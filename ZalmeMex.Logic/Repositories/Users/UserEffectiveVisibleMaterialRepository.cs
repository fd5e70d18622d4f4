/*
 * Reads a user's effective visible materials, filtered and paged by a MaterialFilterDto, and
 * counts the same set for paging. GetCriteria builds the shared joins and restrictions.
 * FindAllAsync adds distinct, ordering and a page window. CountAllAsync counts with the same
 * restrictions and no window, so a page and its total agree.
 */
using NHibernate;
using NHibernate.Transform;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.MaterialService;
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.SqlCommand;

namespace ZalmeMex.Logic.Repositories.Users
{
    public class UserEffectiveVisibleMaterialRepository : HibernateRepository<UserEffectiveVisibleMaterial>
    {
        public UserEffectiveVisibleMaterialRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        /// <summary>
        /// Material and UserItem are inner joins, so rows lacking either are dropped. The material
        /// group is a left outer join, so materials with no group are kept unless a group filter
        /// applies, because a null group id cannot match the In list.
        /// </summary>
        private DetachedCriteria GetCriteria(User user, MaterialFilterDto filter, bool fetchMaterialDetails)
        {
            DetachedCriteria criteria = DetachedCriteria.For<UserEffectiveVisibleMaterial>()
                .CreateAlias("Material", "material")
                .CreateAlias("UserItem", "userItem")
                .CreateAlias("material.MaterialGroup", "materialGroup", JoinType.LeftOuterJoin);

            // Eager fetching of the material's related entities is added only on request;
            // CountAllAsync always passes false.
            if (fetchMaterialDetails)
            {
                criteria.SetFetchMode("material.TaxRate", FetchMode.Eager)
                        .SetFetchMode("material.SuggestedPlace", FetchMode.Eager)
                        .SetFetchMode("material.Supplier", FetchMode.Eager)
                        .SetFetchMode("material.ExternalWarehouse", FetchMode.Eager)
                        .SetFetchMode("material.MeasurementUnit", FetchMode.Eager);
            }

            if (!filter.IncludeRemoved)
            {
                criteria = criteria.Add(Restrictions.Eq("material.Removed", false));
            }

            if (!filter.IncludeInactive)
            {
                criteria = criteria.Add(Restrictions.Eq("material.Inactive", false));
            }

            // Each Include flag turns its restriction off. When the flag is false, only materials
            // whose type, or whose group id, is in the filter's list are returned.
            if (!filter.IncludeAllTypes)
            {
                criteria = criteria.Add(Restrictions.In("material.Type", filter.Types));
            }

            if (!filter.IncludeAllGroups)
            {
                criteria = criteria.Add(Restrictions.In("materialGroup.Id", filter.Groups));
            }

            criteria = criteria.Add(Restrictions.Eq("UserItem", user));
            return criteria;
        }

        public Task<IList<UserEffectiveVisibleMaterial>> FindAllAsync(User user, MaterialFilterDto filter, bool fetchMaterialDetails)
        {
            DetachedCriteria criteria = GetCriteria(user, filter, fetchMaterialDetails);
            
            criteria.SetResultTransformer(Transformers.DistinctRootEntity);
            
            // A fixed descending Id order keeps pages consistent between calls. With Page 3 and
            // PageSize 20, the window starts at 40 and returns up to 20 rows.
            criteria.AddOrder(new Order("Id", false));
            criteria.SetFirstResult((filter.Page - 1) * filter.PageSize);
            criteria.SetMaxResults(filter.PageSize);

            return base.FindAllAsync(criteria, default);
        }

        public Task<long> CountAllAsync(User user, MaterialFilterDto filter)
        {
            var clone = filter.Clone();
            clone.FetchAll = false;

            DetachedCriteria criteria = GetCriteria(user, clone, false);

            return base.CountAsync(criteria, default);
        }
    }
}
