/*
 * Queries regions with optional limits on removal and id. Results can be paged and counted, and
 * single lookups by reference or by id include removed regions. List and count use the same
 * GetQuery, so the count matches the rows the pages go through. Both accept a cancellation token
 * that is passed to NHibernate.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Repositories.Common
{
    public class RegionRepository : HibernateRepository<Region>
    {
        public RegionRepository(UnitOfWorkFactory factory) : base(factory) { }

        #region QUERYING

        private Region model;

        private IQueryOver<Region, Region> GetQuery(RegionFilterDto filter)
        {
            var criteria = Session.QueryOver(() =>  model);

            // Removed regions are excluded unless the filter asks for them. The id list is applied
            // only when IncludeAllId is false.
            if (!filter.IncludeRemoved)
                criteria.Where(x => x.Removed == false);

            if (!filter.IncludeAllId)
                criteria.AndRestrictionOn(() => model.Id)
                    .IsIn(filter.IdList);

            return criteria;
        }

        public Task<IList<Region>> FindAllAsync(RegionFilterDto filter, CancellationToken cancellationToken = default)
        {
            var criteria = GetQuery(filter);
            criteria.TransformUsing(Transformers.DistinctRootEntity);
            // Rows are ordered by ascending Id, which gives pages a stable sequence. Page 1 with
            // PageSize 25 returns the first 25 rows, and Page 2 returns rows 26 to 50.
            return criteria
                .OrderBy(() => model.Id).Asc
                .Skip((filter.Page - 1) * filter.PageSize)
                .Take(filter.PageSize)
                .ListAsync(cancellationToken);
        }

        public async Task<long> CountAllAsync(RegionFilterDto filter, CancellationToken cancellationToken = default)
        {
            // The count works on a clone with FetchAll off, so the caller's filter object is not
            // the one changed.
            var filterCopy = filter.Clone();
            filterCopy.FetchAll = false;
            var criteria = GetQuery(filterCopy);
            // RowCountInt64Async counts every matching row without paging and returns a long.
            return await criteria.RowCountInt64Async(cancellationToken);
        }

        public async Task<Region> FindByReferenceAsync(string reference)
        {
            // Removed regions are included so that a lookup by reference still resolves them.
            var criteria =
                GetQuery(new RegionFilterDto {IncludeRemoved = true});
            return await criteria.Where(x => x.Reference == reference)
                .SingleOrDefaultAsync();
        }

        public async Task<Region> FindByIdAsync(long id)
        {
            var criteria =
                GetQuery(new RegionFilterDto {IncludeRemoved = true});
            return await criteria.Where(x => x.Id == id)
                .SingleOrDefaultAsync();
        }

        #endregion
    }
}
