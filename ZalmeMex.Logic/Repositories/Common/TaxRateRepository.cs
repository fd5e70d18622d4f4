/*
 * Looks up tax rates: the default one, an arbitrary first one, all of them, or one by name.
 * QueryOver lookups share the alias field model. By name there is a plain FindFirst lookup and an
 * OrFail variant that throws a WmsException carrying the name.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Repositories.Common
{
    public class TaxRateRepository : HibernateRepository<TaxRate>
    {
        public TaxRateRepository(UnitOfWorkFactory factory) : base(factory) { }

        #region QUERYING

        private TaxRate model;

        private IQueryOver<TaxRate, TaxRate> GetQuery()
        {
            return Session.QueryOver(() => model);
        }

        public Task<TaxRate> FindDefaultAsync()
        {
            // More than one rate with IsDefault set makes SingleOrDefault fail.
            return GetQuery().Where(() => model.IsDefault).SingleOrDefaultAsync();
        }

        public Task<TaxRate> FindFirstAsync()
        {
            return GetQuery().Take(1).SingleOrDefaultAsync();
        }

        public Task<IList<TaxRate>> FindAllAsync()
        {
            var criteria = GetQuery();
            criteria.TransformUsing(Transformers.DistinctRootEntity);
            return criteria.ListAsync();
        }

        public TaxRate FindByName(string name)
        {
            // A synchronous lookup that goes through the inherited FindFirst with a name equality
            // restriction, with no WmsException when nothing matches.
            return FindFirst(DetachedCriteria.For<TaxRate>()
                .Add(Restrictions.Eq($"{nameof(TaxRate.Name)}", name)));
        }

        public async Task<TaxRate> FindByNameOrFailAsync(string name)
        {
            // A name shared by several rates makes SingleOrDefault fail. A name with no match
            // throws a WmsException.
            var document = await GetQuery().Where(() => model.Name == name).SingleOrDefaultAsync();
            if (document == null) throw new WmsException(ErrorMessages.TaxRateWithName0DoesNotExist, name);
            return document;
        }

        #endregion
    }
}
