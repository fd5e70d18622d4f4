/*
 * Reads archived warehouse stock reports. FindAll returns every report with no restriction or
 * order, and FindForDateTime returns the first report whose DateTime equals the given value.
 */
using ZalmeMex.Infrastructure.Repositories.Hibernate;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.DataModel.Reports;
using NHibernate.Transform;
using NHibernate.Criterion;
using System.Collections.Generic;
using System;

namespace ZalmeMex.Logic.Repositories.Reports
{
    public class WarehouseStockArchivalReportRepository : HibernateRepository<WarehouseStockArchivalReport>
    {
        public IEnumerable<WarehouseStockArchivalReport> FindAll(bool fetchBlob = false)
        {
            var crit = DetachedCriteria.For<WarehouseStockArchivalReport>();

            return FindAll(crit);
        }

        public WarehouseStockArchivalReport FindForDateTime(DateTime dateTime)
        {
            var crit = DetachedCriteria.For<WarehouseStockArchivalReport>();
            // The comparison is exact equality, so only a report with that exact timestamp
            // matches.
            crit.Add(Restrictions.Eq("DateTime", dateTime));
            return FindFirst(crit);
        }

        public WarehouseStockArchivalReportRepository(UnitOfWorkFactory factory) : base(factory)
        {
        }
    }
}
