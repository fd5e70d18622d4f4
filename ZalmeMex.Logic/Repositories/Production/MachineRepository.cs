/*
 * Reads machines through NHibernate QueryOver, building every query from a MachineFilterDto in
 * GetQuery. GetQuery roots the query at the model alias, optionally joins Place, and narrows by an
 * id list and the Removed flag. The public methods then add paging, a row count, a reference match
 * or the IsDefault condition on top of that query.
 */
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.Transform;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Repositories.Production
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class MachineRepository : HibernateRepository<Machine>
    {
        /// <summary>
        /// Never assigned; only their names are read in the lambdas, and QueryOver turns those
        /// names into the aliases for the root machine and the joined Place.
        /// </summary>
        private Machine model;
        private Place place;

        public MachineRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        /// <summary>
        /// Place is joined with a left outer join only when FetchPlace is set. Each restriction is
        /// added to c in place, without reassigning it, and removed machines are excluded unless
        /// IncludeRemoved is set.
        /// </summary>
        private NHibernate.IQueryOver<Machine, Machine> GetQuery(MachineFilterDto filter)
        {
            var c = Session.QueryOver<Machine>(() => model)
                .JoinAlias(() => model.Place, () => place,
                    filter.FetchPlace ? NHibernate.SqlCommand.JoinType.LeftOuterJoin : NHibernate.SqlCommand.JoinType.None);

            if (!filter.IncludeAllId)
                c.AndRestrictionOn(() => model.Id).IsIn(filter.IdList);
            if (!filter.IncludeRemoved)
                c.Where(x => x.Removed == false);

            return c;
        }

        public Task<IList<Machine>> FindAllAsync(MachineFilterDto filter, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Page is 1-based: Page 3 with PageSize 20 skips 40 rows and takes the next 20.
            // Ordering by Id first keeps the page boundaries stable between calls.
            var c = GetQuery(filter)
                .TransformUsing(Transformers.DistinctRootEntity)
                    .OrderBy(() => model.Id).Asc
                        .Skip((filter.Page - 1) * filter.PageSize)
                            .Take(filter.PageSize);

            return c.ListAsync(cancellationToken);
        }

        public async Task<long> CountAllAsync(MachineFilterDto filter)
        {
            var copy = filter.Clone();
            copy.FetchAll = false;   // count
            
            // No paging or ordering is applied, so the count covers every machine that matches the
            // filter.
            return await GetQuery(copy).RowCountInt64Async();
        }

        public async Task<Machine> FindByReferenceAsync(string reference, bool includeRemoved, CancellationToken cancellationToken = default(CancellationToken))
        {
            var f = new MachineFilterDto()
            {
                FetchAll = true,
                IncludeRemoved = includeRemoved
            };

            // SingleOrDefault returns null when no machine has this reference and throws if more
            // than one does.
            return await
                GetQuery(f)
                    .Where(() => model.Reference == reference)
                    .SingleOrDefaultAsync(cancellationToken);
        }

        public Task<IList<Machine>> FindDefaultAsync()
        {
            var f = new MachineFilterDto()
            {
                FetchAll = true
            };

            var c = GetQuery(f);
            // Added to c in place; the list is not paged, so every matching default machine is
            // returned.
            c.Where(() => model.IsDefault);
            c.TransformUsing(Transformers.DistinctRootEntity);

            return c.ListAsync();
        }
    }
}
