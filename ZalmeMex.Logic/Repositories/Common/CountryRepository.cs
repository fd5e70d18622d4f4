/*
 * Looks up Country rows with the session's QueryOver API and with detached criteria: by name, by
 * ISO alpha reference, by the default flag, or as any first row, plus a list of all countries.
 * Every QueryOver query starts from GetQuery, which binds the shared alias field.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.Transform;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;

namespace ZalmeMex.Logic.Repositories.Common
{
	public class CountryRepository : HibernateRepository<Country>
	{
		/// <summary>
		/// Never assigned; QueryOver only reads the lambda to learn the alias name, so its null
		/// value is never dereferenced.
		/// </summary>
		private Country countryAlias;

		public CountryRepository(UnitOfWorkFactory factory) : base(factory)
		{
		}

		private NHibernate.IQueryOver<Country, Country> GetQuery()
		{
			return Session.QueryOver(() => countryAlias);
		} 

		public Country FindByName(string name)
		{
			var criteria = DetachedCriteria.For<Country>()
				.Add(Restrictions.Eq(nameof(Country.Name), name));

			return FindFirst(criteria);
		} 

		public async Task<Country> FindByIsoAlfaReferenceAsync(string reference)
		{
			return await GetQuery()
								.Where(() => countryAlias.IsoAlfaReference == reference)
								.SingleOrDefaultAsync();
		}
		
		public async Task<ICollection<Country>> FindAllAsync()
		{
			return await GetQuery()
				            .TransformUsing(Transformers.DistinctRootEntity)
							.ListAsync();
		}

		/// <summary>
		/// Expects at most one country flagged as default; when none is flagged, the result is
		/// null.
		/// </summary>
		public Task<Country> FindDefaultAsync()
		{
			return GetQuery()
						.Where(() => countryAlias.IsDefault)
						.SingleOrDefaultAsync();
		}

        /// <summary>
        /// No order is applied, so the database decides which row comes back; an empty table gives
        /// null.
        /// </summary>
        public Task<Country> FindFirstAsync()
        {
            return GetQuery().Take(1).SingleOrDefaultAsync();
        }
    }
}
