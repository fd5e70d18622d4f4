/*
 * Looks up measurement units by default flag, name or filter. QueryOver lookups share the alias
 * field model, while GetCriteria serves the filtered list. The two name lookups differ on a miss:
 * FindByName goes through the inherited FindFirst, and FindByNameOrFailAsync throws a WmsException
 * that carries the name.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Repositories.Common
{
    public class MeasurementUnitRepository : HibernateRepository<MeasurementUnit>
    {
        public MeasurementUnitRepository(UnitOfWorkFactory factory) : base(factory) { }

        public DetachedCriteria GetCriteria(MeasurementUnitFilterDto filter)
        {
            var criteria = DetachedCriteria.For<MeasurementUnit>();
            criteria.SetResultTransformer(Transformers.DistinctRootEntity);
            if (!filter.IncludeRemoved) criteria.Add(Restrictions.Eq($"{nameof(MeasurementUnit.Removed)}", false));
            return criteria;
        }

        #region QUERYING

        /// <summary>
        /// This field only gives the QueryOver lambdas an alias to refer to. The expressions are
        /// translated to SQL, so its value is never used.
        /// </summary>
        private MeasurementUnit model;

        private IQueryOver<MeasurementUnit, MeasurementUnit> GetQuery()
        {
            return Session.QueryOver(() => model);
        }

        public Task<MeasurementUnit> FindDefaultAsync()
        {
            // SingleOrDefault expects at most one default unit, so more than one row with
            // IsDefault set makes the query fail.
            return GetQuery().Where(() => model.IsDefault).SingleOrDefaultAsync();
        }

        public Task<MeasurementUnit> FindFirstAsync()
        {
            // No order is applied, so the database decides which row is "first".
            return GetQuery().Take(1).SingleOrDefaultAsync();
        }

        public Task<IList<MeasurementUnit>> FindAllAsync(MeasurementUnitFilterDto filter)
        {
            var criteria = GetCriteria(filter);
            return FindAllAsync(criteria);
        }

        public async Task<MeasurementUnit> FindByNameOrFailAsync(string name)
        {
            var unit = await GetQuery().Where(() => model.Name == name).SingleOrDefaultAsync();
            if (unit == null) throw new WmsException(ErrorMessages.MissingUnitOfMeasureNamed0, name);
            return unit;
        }

        public MeasurementUnit FindByName(string name)
        {
            // Unlike FindByNameOrFailAsync, this lookup is synchronous and does not throw a
            // WmsException when no unit has the name.
            return FindFirst(DetachedCriteria.For<MeasurementUnit>().Add(Restrictions.Eq($"{nameof(MeasurementUnit.Name)}", name)));
        }

        #endregion
    }
}
