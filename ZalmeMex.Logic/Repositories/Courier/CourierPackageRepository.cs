/*
 * Lists courier packages with paging and counts them under the same filter, both through
 * GetCriteria. Packages are filtered by properties of their courier document: number definition,
 * document type and the date it was added.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Repositories.Courier
{
    public class CourierPackageRepository : HibernateRepository<CourierPackage>
    {
        public CourierPackageRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        /// <summary>
        /// The courier document is inner-joined, so packages without a document never appear;
        /// FetchDocument then picks the join type for each of the document's related entities. The
        /// filter must not be null. Unless IncludeAllDefinitions or IncludeAllTypes is set, it must
        /// also supply Definitions or Types.
        /// </summary>
        private DetachedCriteria GetCriteria(CourierPackageFilterDto filter)
        {
            var criteria = DetachedCriteria.For<CourierPackage>()
                .CreateAlias("CourierDocument", "document", JoinType.InnerJoin)
                .CreateAlias("document.ShippingAddress", "shippingAddress", filter.FetchDocument ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("document.Recipient", "recipient", filter.FetchDocument ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("document.Region", "region", filter.FetchDocument ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("document.Creator", "creator", filter.FetchDocument ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("document.CodCurrency", "codCurrency", filter.FetchDocument ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("document.CourierDocumentClaim", "courierDocumentClaim", filter.FetchDocument ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("document.CourierDocumentInfo", "courierDocumentInfo", filter.FetchDocument ? JoinType.LeftOuterJoin : JoinType.None)
                .CreateAlias("document.DocumentNumber", "documentNumber", JoinType.LeftOuterJoin);

            if(!filter.IncludeAllDefinitions)
            {
                criteria.Add(Restrictions.In("documentNumber.Id", filter.Definitions.ToArray()));
            }
            if(!filter.IncludeAllTypes)
            {
                criteria.Add(Restrictions.In("document.DocumentType", filter.Types.ToArray()));
            }
            // A null DateFilter skips the date bounds; DateFrom and DateTo are inclusive bounds on
            // DateAdded, and either may be absent.
            if(filter.DateFilter != null)
            {
                if(filter.DateFilter.DateFromAvailable)
                {
                    criteria.Add(Restrictions.Ge("document.DateAdded", filter.DateFilter.DateFrom));
                }
                if(filter.DateFilter.DateToAvailable)
                {
                    criteria.Add(Restrictions.Le("document.DateAdded", filter.DateFilter.DateTo));
                }
            }

            return criteria;
        }

        public Task<long> CountAllAsync(CourierPackageFilterDto filter)
        {
            // FetchAll is cleared on a clone so the caller's filter is left as it was; counting
            // needs no order or page.
            var filterClone = filter.Clone();
            filterClone.FetchAll = false;
            var criteria = GetCriteria(filterClone);
            return CountAsync(criteria);
        }

        public Task<IList<CourierPackage>> FindAllAsync(CourierPackageFilterDto filter)
        {
            var criteria = GetCriteria(filter);
            criteria.SetResultTransformer(Transformers.DistinctRootEntity)
                   .AddOrder(new Order("Id", false));

            // Page is one-based: Page 1 with PageSize 25 starts at row 0 and Page 4 at row 75,
            // after the rows are sorted by Id descending.
            criteria.SetFirstResult((filter.Page - 1) * filter.PageSize);
            criteria.SetMaxResults(filter.PageSize);

            return FindAllAsync(criteria);
        }
    }
}
