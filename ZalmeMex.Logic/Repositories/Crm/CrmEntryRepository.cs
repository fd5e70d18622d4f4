/*
 * Builds NHibernate criteria for CRM entries from a CrmEntryFilterDto, restricting by entry ids,
 * creator ids, recipient ids and a creation-date range. The criteria feed a page of results
 * ordered by ascending Id and a total count. GetCriteria is public, so the same criteria can be
 * built outside the two query methods, which both pass a cancellation token on to the base
 * repository.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.Transform;
using ZalmeMex.DataModel.Crm;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.CrmService;

namespace ZalmeMex.Logic.Repositories.Crm
{
    public class CrmEntryRepository : HibernateRepository<CrmEntry>
    {
        public CrmEntryRepository(UnitOfWorkFactory factory) : base(factory)
        {

        }

        /// <summary>
        /// Creator and Recipient are inner-joined when fetched or when an id restriction on that
        /// party is active, which excludes entries lacking that party; otherwise a left outer join
        /// keeps those entries.
        /// </summary>
        public DetachedCriteria GetCriteria(CrmEntryFilterDto filter)
        {
            var criteria = DetachedCriteria.For<CrmEntry>()
                .CreateAlias("Creator", "c",
                    filter.FetchCreator || !filter.IncludeAllCreators
                        ? NHibernate.SqlCommand.JoinType.InnerJoin
                        : NHibernate.SqlCommand.JoinType.LeftOuterJoin)
                .CreateAlias("Recipient", "r",
                    filter.FetchRecipient || !filter.IncludeAllRecipients
                        ? NHibernate.SqlCommand.JoinType.InnerJoin
                        : NHibernate.SqlCommand.JoinType.LeftOuterJoin);

            // IdList, IdCreators and IdRecipients each apply only when the matching IncludeAll
            // flag is false.
            if (!filter.IncludeAllId)
            {
                criteria.Add(Restrictions.In("Id", filter.IdList));
            }

            if (!filter.IncludeAllCreators)
            {
                criteria.Add(Restrictions.In("c.Id", filter.IdCreators));
            }

            if (!filter.IncludeAllRecipients)
            {
                criteria.Add(Restrictions.In("r.Id", filter.IdRecipients));
            }

            // Each CreationDate bound is inclusive and added only when available; a null
            // CreationDateFilter adds no date condition.
            if (filter.CreationDateFilter != null)
            {
                if (filter.CreationDateFilter.DateFromAvailable)
                {
                    criteria.Add(Restrictions.Ge("CreationDate", filter.CreationDateFilter.DateFrom));
                }
                if (filter.CreationDateFilter.DateToAvailable)
                {
                    criteria.Add(Restrictions.Le("CreationDate", filter.CreationDateFilter.DateTo));
                }
            }

            return criteria;
        }
        
        /// <summary>
        /// Hides the base FindAllAsync with a filter-based overload that orders oldest ids first.
        /// Page is 1-based, so Page 2 with PageSize 50 returns rows 51 to 100.
        /// </summary>
        public new async Task<System.Collections.Generic.IList<CrmEntry>> FindAllAsync(CrmEntryFilterDto filter, CancellationToken cancellationToken = new CancellationToken())
        {
            var query = GetCriteria(filter);
            query.SetResultTransformer(Transformers.DistinctRootEntity);
            query.AddOrder(new Order("Id", true));
            
            query.SetFirstResult((filter.Page - 1) * filter.PageSize);
            query.SetMaxResults(filter.PageSize);
            
            return await base.FindAllAsync(query, cancellationToken);
        }
        
        public async Task<long> CountAllAsync(CrmEntryFilterDto filter, CancellationToken cancellationToken = new CancellationToken())
        {
            // Works on a clone with FetchAll off and keeps the distinct-root transformer. It adds
            // no paging, so the count spans every page of FindAllAsync's matches.
            var clone = filter.Clone();
            clone.FetchAll = false;
            var criteria = GetCriteria(clone);
            criteria.SetResultTransformer(Transformers.DistinctRootEntity);

            return await base.CountAsync(criteria, cancellationToken);
        }
    }
}
