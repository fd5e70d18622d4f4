/*
 * Reads Currency entities with criteria queries passed to the inherited HibernateRepository
 * helpers, and offers each lookup in a synchronous and an asynchronous form. FindAll and
 * FindAllAsync build the same unfiltered criteria, and the two symbol lookups build the same
 * equality filter, so a change to one form should be copied to its twin.
 */
using System.Threading.Tasks;
using NHibernate.Criterion;
using System.Collections.Generic;
using NHibernate.Transform;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;


namespace ZalmeMex.Logic.Repositories.Invoices
{
    public class CurrencyRepository : HibernateRepository<Currency>
    {
        public ICollection<Currency> FindAll()
        {
            // DistinctRootEntity merges repeated root rows into one Currency each, so joins in the
            // mapping do not produce duplicates in the list.
            var criteria = DetachedCriteria.For<Currency>().SetResultTransformer(Transformers.DistinctRootEntity);
            return FindAll(criteria);
        }

        public Task<IList<Currency>> FindAllAsync()
        {
            var criteria = DetachedCriteria.For<Currency>().SetResultTransformer(Transformers.DistinctRootEntity);
            return FindAllAsync(criteria);
        }

        public Currency FindBySymbol(string symbol)
        {
            var criteria = DetachedCriteria.For<Currency>().Add(Restrictions.Eq("Symbol", symbol));
            return FindFirst(criteria);
        }

        public async Task<Currency> FindBySymbolAsync(string symbol)
        {
            var criteria = DetachedCriteria.For<Currency>().Add(Restrictions.Eq("Symbol", symbol));
            return await FindFirstAsync(criteria);
        }

        public CurrencyRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }
    }
}
