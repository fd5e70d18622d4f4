/*
 * Builds NHibernate detached criteria for courier documents from a CourierDocumentFilterDto and
 * uses them for paged listing, counting and single lookups by number or id. GetCriteria is the
 * shared step: it sets up the aliases and joins and adds one restriction for each active part of
 * the filter. Each public method then adds its own ordering, paging or exact match before passing
 * the criteria to the base repository.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.Transform;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Repositories.Courier
{
    public class CourierDocumentRepository : HibernateRepository<CourierDocument>
    {
        public CourierDocumentRepository(UnitOfWorkFactory factory) : base(factory)
        {

        }

        /// <summary>
        /// ShippingAddress follows its own rule: with FetchShippingAddress set it is an inner join,
        /// so documents without a shipping address drop out, and otherwise it is a left outer join.
        /// DocumentNumber is always inner-joined because the definitions restriction below uses its
        /// documentNumber alias.
        /// </summary>
        private DetachedCriteria GetCriteria(CourierDocumentFilterDto filter)
        {
            // Every association is aliased so restrictions can refer to it; each optional one is
            // a left outer join when its fetch flag is set and not joined otherwise, so records
            // without it are still returned.
            var criteria = DetachedCriteria.For<CourierDocument>()
                .CreateAlias("ShippingAddress", "shippingAddress",
                    filter.FetchShippingAddress ? NHibernate.SqlCommand.JoinType.InnerJoin : NHibernate.SqlCommand.JoinType.LeftOuterJoin)
                .CreateAlias("Recipient", "recipient",
                    filter.FetchRecipient ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None)
                .CreateAlias("Region", "region",
                    filter.FetchRegion ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None)
                .CreateAlias("Creator", "creator",
                    filter.FetchCreator ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None)
                .CreateAlias("CodCurrency", "codCurrency",
                    filter.FetchCodCurrency ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None)
                .CreateAlias("CourierDocumentClaim", "courierDocumentClaim",
                    filter.FetchClaim ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None)
                .CreateAlias("CourierDocumentInfo", "courierDocumentInfo",
                    filter.FetchInfo ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None)
                .CreateAlias("DocumentNumber", "documentNumber",
                    NHibernate.SqlCommand.JoinType.InnerJoin);

            // With IncludeAllId false, only documents whose Id is in IdList match; with it true,
            // no id condition is added.
            if (!filter.IncludeAllId)
            {
                criteria.Add(Restrictions.In("Id", filter.IdList));
            }

            if (!filter.IncludeAllDefinitions)
            {
                // Definitions are compared with the Id of the joined document number, not with a
                // column of the document itself.
                criteria.Add(Restrictions.In("documentNumber.Id", filter.Definitions.ToArray()));
            }

            if (!filter.IncludeAllTypes)
            {
                criteria.Add(Restrictions.In("DocumentType", filter.Types.ToArray()));
            }

            if (!string.IsNullOrEmpty(filter.NumberFilterProcessed))
            {
                // Case-insensitive substring match, since the value is wrapped in %: a filter of
                // 123 matches both AB1234 and 0123.
                criteria.Add(Restrictions.InsensitiveLike("Number", "%" + filter.NumberFilterProcessed + "%"));
            }
			
            // A null DateFilter adds no date condition. Otherwise each bound is added only when it
            // is available, and both bounds are inclusive, so equal From and To match only a
            // DateAdded at that exact instant.
            if (filter.DateFilter != null)
            {
                if (filter.DateFilter.DateFromAvailable)
                {
                    criteria.Add(Restrictions.Ge("DateAdded", filter.DateFilter.DateFrom));
                }
                if (filter.DateFilter.DateToAvailable)
                {
                    criteria.Add(Restrictions.Le("DateAdded", filter.DateFilter.DateTo));
                }
            }

            return criteria;
        }
        
        public Task<System.Collections.Generic.IList<CourierDocument>> FindAllAsync(CourierDocumentFilterDto filter)
        {
            var query = GetCriteria(filter);
            // Orders by descending Id, so the newest ids come first; DistinctRootEntity merges
            // rows that repeat the same document into one.
            query.SetResultTransformer(Transformers.DistinctRootEntity).AddOrder(new Order("Id", false));
            
            // Page is 1-based: Page 3 with PageSize 20 skips 40 rows and returns at most 20.
            query.SetFirstResult((filter.Page - 1) * filter.PageSize);
            query.SetMaxResults(filter.PageSize);
            
            return base.FindAllAsync(query);
        }
        
        public Task<long> CountAllAsync(CourierDocumentFilterDto filter)
        {
            // FetchAll is switched off on the clone rather than on the caller's filter. No
            // ordering or paging is added, so the count covers the matches on every page of
            // FindAllAsync.
            var clone = filter.Clone();
            clone.FetchAll = false;
            var criteria = GetCriteria(clone);

            return base.CountAsync(criteria);
        }

        public async Task<CourierDocument> FindByNumberAsync(string number)
        {
            // FetchAll requests the optional associations and a null DateFilter drops the date
            // bounds. The exact Number match below then selects the document, unlike the substring
            // match on NumberFilterProcessed.
            var f = new CourierDocumentFilterDto
            {
                FetchAll = true,
                DateFilter = null
            };
            var crit = GetCriteria(f);
            crit.Add(Restrictions.Eq("Number", number));

            // Returns the first row the criteria yield for that number.
            return await base.FindFirstAsync(crit);
        }
        
        public async Task<CourierDocument> FindByIdAsync(long id)
        {
            // Uses the same full fetch as FindByNumberAsync, narrowed by an exact Id match
            // instead.
            var f = new CourierDocumentFilterDto
            {
                FetchAll = true,
                DateFilter = null
            };
            var crit = GetCriteria(f);
            crit.Add(Restrictions.Eq("Id", id));

            return await base.FindFirstAsync(crit);
        }
    }
}
