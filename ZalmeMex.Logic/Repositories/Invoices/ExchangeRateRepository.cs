/*
 * Finds the ExchangeRate for a currency symbol and an exact rate date, and lists all rates with
 * the latest RateDate first, passing each criteria to the inherited asynchronous repository
 * helpers.
 */
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using NHibernate.Transform;

namespace ZalmeMex.Logic.Repositories.Invoices
{
    public class ExchangeRateRepository : HibernateRepository<ExchangeRate>
    {
        public async Task<ExchangeRate> FindByCurrencyAndDateAsync(string currencySymbol, DateTime dateTime)
        {
            // The alias c joins Currency so that its Symbol can be filtered. RateDate uses Eq, so
            // a DateTime with a time of day matches only a stored value with that exact time.
            var criteria = DetachedCriteria.For<ExchangeRate>().CreateAlias("Currency", "c", JoinType.LeftOuterJoin).Add(Restrictions.Eq("c.Symbol", currencySymbol)).Add(Restrictions.Eq("RateDate", dateTime));
            return await FindFirstAsync(criteria);
        }

        public async Task<ICollection<ExchangeRate>> FindAllAsync()
        {
            DetachedCriteria criteria = DetachedCriteria.For<ExchangeRate>().SetResultTransformer(Transformers.DistinctRootEntity).AddOrder(Order.Desc("RateDate"));
            return await FindAllAsync(criteria);
        }

        public ExchangeRateRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }
    }
}
