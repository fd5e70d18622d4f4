/*
 * Queries service items with a shared criteria builder that joins measurement unit, tax rate and
 * trade info on every query it builds, and region where present. Lookups by reference or id
 * include removed items and return the first match or null; FindByReferenceOrFail turns null into
 * a WmsException. FindAllAsync pages distinct items in Id order, and CountAllAsync counts the same
 * restrictions on a cloned filter. FindFirstByRegionAsync returns one non-removed item of a given
 * region.
 */
using ZalmeMex.DataModel.ServiceItems;
using NHibernate.Criterion;
using System.Collections.Generic;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Reports;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.ServiceInterfaces.ServiceItemService;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Common;

namespace ZalmeMex.Logic.Repositories.ServiceItems
{
    public class ServiceItemRepository : HibernateRepository<ServiceItem>
    {
        public ServiceItemRepository(UnitOfWorkFactory factory) : base(factory)
        { }

        private DetachedCriteria GetCriteria(ServiceItemFilterDto filter)
        {
            var crit = DetachedCriteria.For<ServiceItem>();

            // The first three joins are inner, so a service item lacking any of them never
            // appears in any result here; the region is optional.
            crit.CreateAlias("MeasurementUnit", "m", JoinType.InnerJoin);
            crit.CreateAlias("TaxRate", "t", JoinType.InnerJoin);
            crit.CreateAlias("MaterialTradeInfo", "mtr", JoinType.InnerJoin);
            crit.CreateAlias("Region", "region", JoinType.LeftOuterJoin);

            if (!filter.IncludeRemoved)
                crit.Add(Restrictions.Eq("Removed", false));

            if (!filter.IncludeAllId)
                crit.Add(Restrictions.In("Id", filter.IdList));            

            return crit;
        }

        public ServiceItem FindByReference(string reference)
        {
            // IncludeRemoved is set so a removed service item can still be found by its reference.
            var filter = new ServiceItemFilterDto() { IncludeRemoved = true };
            var criteria = GetCriteria(filter).Add(Restrictions.Eq("Reference", reference));
            return FindFirst(criteria);
        }

        public async Task<ServiceItem> FindByIdAsync(long id)
        {
            var filter = new ServiceItemFilterDto() { IncludeRemoved = true };
            var crit = GetCriteria(filter).Add(Restrictions.Eq("Id", id));
            return await FindFirstAsync(crit);
        }

        public async Task<ServiceItem> FindByReferenceAsync(string reference)
        {
            var filter = new ServiceItemFilterDto() { IncludeRemoved = true };
            var criteria = GetCriteria(filter).Add(Restrictions.Eq("Reference", reference));
            return await FindFirstAsync(criteria);
        }

        public ServiceItem FindByReferenceOrFail(string reference)
        {
            var result = FindByReference(reference);
            // A null from FindByReference becomes a WmsException carrying the reference.
            if (result == null)
                throw new WmsException(Resources.ErrorMessages.ServiceWithTheGivenReference0DoesNotExist, reference);
            return result;
        }

        public Task<IList<ServiceItem>> FindAllAsync(ServiceItemFilterDto filter)
        {
            var crit = GetCriteria(filter);

            // DistinctRootEntity drops duplicate ServiceItem instances from the fetched page, and
            // the Id order keeps pages stable.
            crit.SetResultTransformer(Transformers.DistinctRootEntity);
            crit.AddOrder(new Order("Id", true));
            crit.SetFirstResult((filter.Page - 1) * filter.PageSize);
            // Page 1 with PageSize 30 takes rows 1 to 30, and Page 2 takes rows 31 to 60.
            crit.SetMaxResults(filter.PageSize);
            
            return FindAllAsync(crit);
        }

        public Task<long> CountAllAsync(ServiceItemFilterDto filter)
        {
            // The clone takes the FetchAll change. The count uses the same joins and restrictions
            // as FindAllAsync but no paging.
            var f = filter.Clone();
            f.FetchAll = false;
            var crit = GetCriteria(f);
            return CountAsync(crit);
        }

        public async Task<ServiceItem> FindFirstByRegionAsync(Region region)
        {
            // Only non-removed items are considered, and the Region restriction compares the
            // association with the given entity.
            var filter = new ServiceItemFilterDto() { IncludeRemoved = false };
            var crit = GetCriteria(filter);
            crit.SetResultTransformer(Transformers.DistinctRootEntity);
            crit.Add(Restrictions.Eq("Region", region));
            // No order is set, so when several items share the region, the query does not fix
            // which one is returned.
            return await FindFirstAsync(crit);
        }
    }
}
