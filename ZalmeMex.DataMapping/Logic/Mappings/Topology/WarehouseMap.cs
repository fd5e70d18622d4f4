/*
 * Maps warehouses to the Warehouses table with a unique required name and reference, length and
 * breadth defaulting to 0, a required Removed flag, and optional lazy links to an address, a site
 * and another warehouse.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Topology;
using System;

namespace ZalmeMex.Logic.Mappings.Topology
{
    public class WarehouseMap : ClassMap<Warehouse>
    {
        public WarehouseMap()
        {
            Table("Warehouses");
            Id(s => s.Id);
            Map(s => s.Name).Not.Nullable().Length(255).Unique();
            Map(s => s.Reference).Not.Nullable().Length(255).Unique();
            Map(s => s.Length).Not.Nullable().Default(0.ToString());
            Map(s => s.Breadth).Not.Nullable().Default(0.ToString());
            References(s => s.Address).Column("Address").ForeignKey("FKWarehouseAddress").Nullable().LazyLoad();
            // Sectors are found through SectorMap's Warehouse column; with Inverse and no cascade,
            // adding a sector to this collection alone writes nothing.
            HasMany(s => s.Sectors).KeyColumn("Warehouse").Cascade.None().LazyLoad().Inverse();
            References(w => w.Site).Nullable().LazyLoad().ForeignKey("FKWarehouseSite").Column("Site");
            References(w => w.ExternalWarehouse).Nullable().LazyLoad().ForeignKey("FKWarehouseExternalWarehouse").Column("ExternalWarehouse");
            Map(x => x.Removed).Not.Nullable().Default(0.ToString());
        }
    }
}
