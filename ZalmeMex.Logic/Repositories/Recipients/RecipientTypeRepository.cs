/*
 * Queries recipient types through the base repository using one criteria builder. GetCriteria
 * restricts by Id list and Removed flag. FindAllAsync pages the result in Id order with duplicates
 * removed, and CountAllAsync counts the same restrictions on a clone of the filter.
 */
using System.Threading;
using NHibernate.Criterion;
using System.Threading.Tasks;
using System.Collections.Generic;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Recipients
{
    public class RecipientTypeRepository : HibernateRepository<RecipientType>
    {
        public RecipientTypeRepository(UnitOfWorkFactory factory) : base(factory)
        { }

        /// <summary>
        /// With IncludeAllId and IncludeRemoved both true, no restriction is added and every
        /// recipient type matches.
        /// </summary>
        public DetachedCriteria GetCriteria(RecipientTypeFilterDto filter)
        {
            var crit = DetachedCriteria.For<RecipientType>();

            if (!filter.IncludeAllId)
                crit.Add(Restrictions.In("Id", filter.IdList));

            if (!filter.IncludeRemoved)
                crit.Add(Restrictions.Eq("Removed", false));

            return crit;
        }

        public async Task<IList<RecipientType>> FindAllAsync(RecipientTypeFilterDto filter, CancellationToken cancellationToken = default(CancellationToken))
        {
            var crit = GetCriteria(filter);

            crit.SetResultTransformer(NHibernate.Transform.Transformers.DistinctRootEntity);
            crit.AddOrder(new Order("Id", true));
            // The offset is (Page - 1) * PageSize, so Page 4 with PageSize 25 starts after row 75.
            crit.SetFirstResult((filter.Page - 1) * filter.PageSize);
            crit.SetMaxResults(filter.PageSize);

            return await FindAllAsync(crit, cancellationToken);
        }

        public async Task<long> CountAllAsync(RecipientTypeFilterDto filter, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The clone takes the FetchAll change, leaving the caller's filter as passed.
            var f = filter.Clone();
            f.FetchAll = false;
            var crit = GetCriteria(f);
            return await CountAsync(crit, cancellationToken);
        }
    }
}
