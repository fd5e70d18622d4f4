/*
 * Builds NHibernate criteria for suppliers from a SupplierFilterDto, covering a removed flag, an
 * owner flag, an id list, CleanNipFilter and a reference. The criteria serve first-match, paged,
 * counted and keyed lookups. GetCriteria is shared by all of them. FindByReferenceAsync and
 * FindByIdAsync build their own filter with FetchAll and IncludeRemoved set, and can turn a
 * missing result into a WmsException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.Transform;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Logic.Repositories.Deliveries
{
    public class SupplierRepository : HibernateRepository<Supplier>
    {
        public SupplierRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        /// <summary>
        /// Address is an inner join only when it is fetched. CompanyDetail is also inner-joined
        /// whenever CleanNipFilter is set, because that restriction reads CompanyDetail.NipCleaned
        /// and suppliers without company details could not match it anyway.
        /// </summary>
        private DetachedCriteria GetCriteria(SupplierFilterDto filter)
        {
            var criteria = DetachedCriteria.For<Supplier>()
                .CreateAlias("Address", "Address",
                    filter.FetchAddress ? NHibernate.SqlCommand.JoinType.InnerJoin : NHibernate.SqlCommand.JoinType.LeftOuterJoin)
                .CreateAlias("CompanyDetail", "CompanyDetail",
                    filter.FetchDetails || !string.IsNullOrEmpty(filter.CleanNipFilter)
                        ? NHibernate.SqlCommand.JoinType.InnerJoin
                        : NHibernate.SqlCommand.JoinType.LeftOuterJoin);

            // Removed suppliers are left out unless IncludeRemoved is true.
            if (!filter.IncludeRemoved)
            {
                criteria.Add(Restrictions.Eq("Removed", false));
            }

            // IsOwner is three-way: null adds no condition, while true or false keeps only
            // suppliers with that value.
            if (filter.IsOwner.HasValue)
            {
                criteria.Add(Restrictions.Eq("IsOwner", filter.IsOwner.Value));
            }

            if (!filter.IncludeAllId)
            {
                criteria.Add(Restrictions.In("Id", filter.IdList));
            }

            // No % is added here, so CleanNipFilter and ReferenceFilter match the whole value
            // case-insensitively unless the caller includes wildcards; for example, ab matches AB
            // but not ABC.
            if (!string.IsNullOrEmpty(filter.CleanNipFilter))
            {
                criteria.Add(Restrictions.InsensitiveLike("CompanyDetail.NipCleaned", filter.CleanNipFilter));
            }

            if (!string.IsNullOrEmpty(filter.ReferenceFilter))
            {
                criteria.Add(Restrictions.InsensitiveLike("Reference", filter.ReferenceFilter));
            }

            return criteria;
        }

        /// <summary>
        /// Takes the first row of criteria that have no ordering or paging, so when several
        /// suppliers match, this code does not fix which one is returned.
        /// </summary>
        public new async Task<Supplier> FindFirstAsync(SupplierFilterDto filter, CancellationToken cancellationToken = new CancellationToken())
        {
            return await FindFirstAsync(GetCriteria(filter), cancellationToken);
        }
        
        /// <summary>
        /// Orders by ascending Id with a 1-based Page: Page 1 with PageSize 25 returns rows 1 to
        /// 25.
        /// </summary>
        public new async Task<IList<Supplier>> FindAllAsync(SupplierFilterDto filter, CancellationToken cancellationToken = new CancellationToken())
        {
            var query = GetCriteria(filter);
            query.SetResultTransformer(Transformers.DistinctRootEntity);
            query.AddOrder(new Order("Id", true));

            query.SetFirstResult((filter.Page - 1) * filter.PageSize);
            query.SetMaxResults(filter.PageSize);

            return await base.FindAllAsync(query, cancellationToken);
        }
        
        public async Task<long> CountAllAsync(SupplierFilterDto filter, CancellationToken cancellationToken = new CancellationToken())
        {
            // FetchAll is switched off on the clone, and no paging is added, so the result is the
            // total across all pages.
            var clone = filter.Clone();
            clone.FetchAll = false;
            var criteria = GetCriteria(clone);

            return await base.CountAsync(criteria, cancellationToken);
        }

        public async Task<Supplier> FindByReferenceAsync(string reference, bool throwException, CancellationToken cancellationToken = new CancellationToken())
        {
            // IncludeRemoved lets a removed supplier still be found by its reference, and FetchAll
            // is set for a full load.
            var f = new SupplierFilterDto
            {
                FetchAll = true,
                IncludeRemoved = true
            };
            var crit = GetCriteria(f).Add(Restrictions.Eq("Reference", reference));

            var ret = await FindFirstAsync(crit, cancellationToken);
            // A missing supplier is an error only when throwException is true; otherwise null is
            // returned.
            if (ret == null && throwException)
            {
                throw new WmsException(ErrorMessages.SupplierWithReference0DoesNotExist, reference);
            }
            return ret;
        }
        
        public async Task<Supplier> FindByIdAsync(long id, bool throwException, CancellationToken cancellationToken = new CancellationToken())
        {
            var f = new SupplierFilterDto
            {
                FetchAll = true,
                IncludeRemoved = true
            };
            // Same lookup as FindByReferenceAsync, matched by Id instead.
            var crit = GetCriteria(f).Add(Restrictions.Eq("Id", id));

            var ret = await FindFirstAsync(crit, cancellationToken);
            // On a miss with throwException set, raises the same message resource with the id as
            // its argument.
            if (ret == null && throwException)
            {
                throw new WmsException(ErrorMessages.SupplierWithReference0DoesNotExist, id);
            }
            return ret;
        }
    }
}
