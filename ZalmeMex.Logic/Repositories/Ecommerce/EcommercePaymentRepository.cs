/*
 * Pages and counts e-commerce payment records through NHibernate QueryOver. GetQuery builds one
 * filter on source, id list and exact source details. CountAllAsync counts every match, and
 * FindAllAsync returns one Id-ordered page of the same matches.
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
    public class EcommercePaymentRepository : HibernateRepository<EcommercePayment>
    {
        public EcommercePaymentRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        private EcommercePayment model;

        private IQueryOver<EcommercePayment, EcommercePayment> GetQuery(EcommercePaymentFilterDto filter)
        {
            var query = Session
                .QueryOver(() => model);

            // Each Include flag set to true drops its restriction. When it is false, only records
            // whose Source or Id appears in the given list are kept.
            if (!filter.IncludeAllSources)
            {
                query
                    .AndRestrictionOn(() => model.Source)
                    .IsIn(filter.Sources);
            }

            if (!filter.IncludeAllId)
            {
                query
                    .AndRestrictionOn(() => model.Id)
                    .IsIn(filter.IdList);
            }

            if (!string.IsNullOrEmpty(filter.SourceDetailsFilter))
            {
                query
                    .Where(() => model.SourceDetails == filter.SourceDetailsFilter);
            }

            return query;
        }

        public Task<long> CountAllAsync(EcommercePaymentFilterDto filter, CancellationToken cancellationToken = default)
        {
            // The FetchAll change goes on the object that Clone returns, not on the filter the
            // caller passed in.
            var localFilter = filter.Clone();
            localFilter.FetchAll = false;

            var query = GetQuery(localFilter);

            return query.RowCountInt64Async(cancellationToken);
        }

        public Task<IList<EcommercePayment>> FindAllAsync(EcommercePaymentFilterDto filter,
            CancellationToken cancellationToken = default)
        {
            var query = GetQuery(filter);
            query.TransformUsing(Transformers.DistinctRootEntity);

            // Page is 1-based. Page 3 with PageSize 20 skips 40 rows and returns rows 41 to 60 of
            // the Id order, and Page 1 skips none.
            var finalQuery = query
                .OrderBy(() => model.Id).Asc
                .Skip((filter.Page - 1) * filter.PageSize)
                .Take(filter.PageSize);

            return finalQuery.ListAsync<EcommercePayment>(cancellationToken);
        }
    }
}
