/*
 * Builds NHibernate QueryOver queries over material prices and narrows them by the id lists in a
 * MaterialPriceFilterDto. Each price is inner-joined to its material and left-outer-joined to its
 * currency and price group. GetQuery returns the query without running it, so callers can add more
 * restrictions. FindAllAsync runs a fresh query, removes duplicate root entities and sorts the
 * rows by price id, ascending.
 */
using NHibernate;
using NHibernate.SqlCommand;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Repositories.Materials
{
    public class MaterialPriceRepository : HibernateRepository<MaterialPrice>
    {
        /// <summary>
        /// These fields serve only as alias names inside the QueryOver lambdas. The shown code
        /// never assigns them.
        /// </summary>
        private MaterialPrice model;
        private Material material;
        private DataModel.Invoices.Currency currency;
        private PriceGroup priceGroup;

        public MaterialPriceRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        public IQueryOver<MaterialPrice, MaterialPrice> GetQuery(MaterialPriceFilterDto filter)
        {
            var query = Session.QueryOver(() => model)
                .JoinAlias(x => x.Material, () => material, JoinType.InnerJoin)
                .JoinAlias(x => x.Currency, () => currency, JoinType.LeftOuterJoin)
                .JoinAlias(x => x.PriceGroup, () => priceGroup, JoinType.LeftOuterJoin);

            if (!filter.IncludeAllMaterials)
            {
                query.AndRestrictionOn(() => material.Id).IsIn(filter.Materials);
            }

            // Price group is outer-joined, so turning this filter on also drops prices that have
            // no price group, because a null id never satisfies IN. The same holds for the
            // currency filter below.
            if (!filter.IncludeAllPriceGroups)
            {
                query.AndRestrictionOn(() => priceGroup.Id).IsIn(filter.PriceGroups);
            }

            if (!filter.IncludeAllCurrencies)
            {
                query.AndRestrictionOn(() => currency.Id).IsIn(filter.Currencies);
            }

            return query;
        }

        public Task<IList<MaterialPrice>> FindAllAsync(MaterialPriceFilterDto filter, CancellationToken cancellationToken = default(CancellationToken))
        {
            return GetQuery(filter).TransformUsing(NHibernate.Transform.Transformers.DistinctRootEntity).OrderBy(() => model.Id).Asc.ListAsync(cancellationToken);
        }
    }
}
