/*
 * Pages and counts e-commerce courier records through NHibernate QueryOver. GetQuery builds the
 * shared filter on source, id list, and exact external courier name and source details, with a
 * left join to the linked service item. CountAllAsync runs that filter as a row count over all
 * matching rows, while FindAllAsync orders it by Id and returns only the requested page.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Criterion.Lambda;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.DataModel.Ecommerce;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Repositories.Ecommerce
{
    public class EcommerceCourierRepository : HibernateRepository<EcommerceCourier>
    {
        public EcommerceCourierRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        /// <summary>
        /// Alias fields, read only inside expression trees. The left join on serviceItem keeps
        /// couriers that have no service item.
        /// </summary>
        private EcommerceCourier ecommerceCourier;
        private DataModel.ServiceItems.ServiceItem serviceItem;

        private IQueryOver<EcommerceCourier, EcommerceCourier> GetQuery(EcommerceCourierFilterDto filter)
        {
            var query = Session
                .QueryOver(() => ecommerceCourier)
                .JoinAlias(x => x.ServiceItem, () => serviceItem, JoinType.LeftOuterJoin);

            if (!filter.IncludeAllSources)
            {
                query
                    .AndRestrictionOn(() => ecommerceCourier.Source)
                    .IsIn(filter.Sources);
            }

            if (!filter.IncludeAllId)
            {
                query
                    .AndRestrictionOn(() => ecommerceCourier.Id)
                    .IsIn(filter.IdList);
            }

            // A null or empty text filter adds no restriction; otherwise the match is exact, not a
            // substring search.
            if (!string.IsNullOrEmpty(filter.ExternalCourierNameFilter))
            {
                query
                    .Where(() => ecommerceCourier.ExternalCourierName == filter.ExternalCourierNameFilter);
            }

            if (!string.IsNullOrEmpty(filter.SourceDetailsFilter))
            {
                query
                    .Where(() => ecommerceCourier.SourceDetails == filter.SourceDetailsFilter);
            }

            return query;
        }

        public Task<long> CountAllAsync(EcommerceCourierFilterDto filter, CancellationToken cancellationToken = default)
        {
            // The FetchAll change goes on the object that Clone returns, not on the filter the
            // caller passed in.
            var localFilter = filter.Clone();
            localFilter.FetchAll = false;

            var query = GetQuery(localFilter);

            return query.RowCountInt64Async(cancellationToken);
        }

        public Task<IList<EcommerceCourier>> FindAllAsync(EcommerceCourierFilterDto filter,
            CancellationToken cancellationToken = default)
        {
            var query = GetQuery(filter);
            query.TransformUsing(Transformers.DistinctRootEntity);

            // Page is 1-based. Page 3 with PageSize 20 skips 40 rows and returns rows 41 to 60 of
            // the Id order, and Page 1 skips none.
            var finalQuery = query
                .OrderBy(() => ecommerceCourier.Id).Asc
                .Skip((filter.Page - 1) * filter.PageSize)
                .Take(filter.PageSize);

            return finalQuery.ListAsync<EcommerceCourier>(cancellationToken);
        }
    }
}
