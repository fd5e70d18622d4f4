/*
 * Builds and runs filtered queries over MaterialRecipientPrice rows. GetQuery inner-joins each row
 * to its material and recipient and left-outer-joins it to its currency. It then ANDs an IN
 * restriction for each dimension that the MaterialRecipientPriceFilterDto does not mark as
 * include-all. FindAllAsync runs that query with duplicate roots removed, ordered by id ascending.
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
    public class MaterialRecipientPriceRepository : HibernateRepository<MaterialRecipientPrice>
    {
        /// <summary>
        /// These are alias placeholders, read only inside QueryOver lambdas. The shown code never
        /// assigns them.
        /// </summary>
        private MaterialRecipientPrice model;
        private Material material;
        private DataModel.Recipients.Recipient recipient;
        private DataModel.Invoices.Currency currency;

        public MaterialRecipientPriceRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        public IQueryOver<MaterialRecipientPrice, MaterialRecipientPrice> GetQuery(MaterialRecipientPriceFilterDto filter)
        {
            // The inner joins always exclude prices that lack a material or a recipient, even when
            // every include-all flag is set.
            var query = Session.QueryOver(() => model)
                .JoinAlias(x => x.Material, () => material, JoinType.InnerJoin)
                .JoinAlias(x => x.Recipient, () => recipient, JoinType.InnerJoin)
                .JoinAlias(x => x.Currency, () => currency, JoinType.LeftOuterJoin);

            if (!filter.IncludeAllMaterials)
            {
                query.AndRestrictionOn(() => material.Id).IsIn(filter.Materials);
            }

            if (!filter.IncludeAllRecipients)
            {
                query.AndRestrictionOn(() => recipient.Id).IsIn(filter.Recipients);
            }

            // Currency is outer-joined, so enabling this filter also removes prices with no
            // currency, because a null id never matches IN.
            if (!filter.IncludeAllCurrencies)
            {
                query.AndRestrictionOn(() => currency.Id).IsIn(filter.Currencies);
            }

            return query;
        }

        public Task<IList<MaterialRecipientPrice>> FindAllAsync(MaterialRecipientPriceFilterDto filter, CancellationToken cancellationToken = default(CancellationToken))
        {
            return GetQuery(filter).TransformUsing(NHibernate.Transform.Transformers.DistinctRootEntity).OrderBy(() => model.Id).Asc.ListAsync(cancellationToken);
        }
    }
}
