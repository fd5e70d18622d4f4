/*
 * Reads price groups in two ways: with criteria passed to the inherited FindAll, or with QueryOver
 * built on the repository's session. The QueryOver methods all start from GetQuery, whose root
 * alias is the priceGroupAlias field. Lookups by reference or by id, and the asynchronous list,
 * therefore share one query shape.
 */
using NHibernate.Criterion;
using NHibernate.Transform;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Materials
{
    public class PriceGroupRepository : HibernateRepository<PriceGroup>
    {
        public PriceGroupRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }

        public ICollection<PriceGroup> FindAll()
        {
            // DefaultCurrency is fetched eagerly here, while FindAllAsync sets no fetch mode for
            // it.
            return FindAll(DetachedCriteria.For<PriceGroup>().SetFetchMode("DefaultCurrency", NHibernate.FetchMode.Eager).SetResultTransformer(Transformers.DistinctRootEntity));
        }

        public async Task<ICollection<PriceGroup>> FindAllAsync()
        {
            var query = GetQuery();
            query.TransformUsing(Transformers.DistinctRootEntity);
            return await query.ListAsync<PriceGroup>();
        }

        //INFO: used QueryOver instead because alias was needed
        private PriceGroup priceGroupAlias;
        private NHibernate.IQueryOver<PriceGroup, PriceGroup> GetQuery()
        {
            return Session.QueryOver(() => priceGroupAlias);
        }

        public async Task<PriceGroup> FindByReferenceAsync(string reference, System.Threading.CancellationToken cancellationToken = default)
        {
            // SingleOrDefaultAsync returns null when no group has the reference and throws when
            // more than one does.
            return await GetQuery().Where(() => priceGroupAlias.Reference == reference).SingleOrDefaultAsync(cancellationToken);
        }

        public async Task<PriceGroup> FindByIdAsync(long id, System.Threading.CancellationToken cancellationToken = default)
        {
            return await GetQuery().Where(() => priceGroupAlias.Id == id).SingleOrDefaultAsync(cancellationToken);
        }
    }
}
