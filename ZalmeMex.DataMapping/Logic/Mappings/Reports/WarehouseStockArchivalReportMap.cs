/*
 * Stores archived warehouse stock reports, at most one per DateTime because that column is unique.
 */
using System;
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Reports;

namespace ZalmeMex.Logic.Mappings.Reports
{
    public class WarehouseStockArchivalReportMap : ClassMap<WarehouseStockArchivalReport>
    {
        public WarehouseStockArchivalReportMap()
        {
            Id(r => r.Id);
            Table("WarehouseStockArchivalReports");
            Map(r => r.DateTime).Unique().Not.Nullable();
            // Lazy property: Report is fetched only on first access, not with the row.
            Map(r => r.Report).LazyLoad().Not.Nullable();
        }
    }
}
