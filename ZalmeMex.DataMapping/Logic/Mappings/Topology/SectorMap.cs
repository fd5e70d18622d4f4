/*
 * Maps sectors to the Sectors table with a unique required reference, an optional name, a required
 * Removed flag, optional lazy warehouse and coordinate links, and an inverse place collection.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Topology;
using System;

namespace ZalmeMex.Logic.Mappings.Topology
{
    public class SectorMap : ClassMap<Sector>
    {
        public SectorMap()
        {
            Table("Sectors");
            Id(w => w.Id);
            Map(w => w.Reference).Unique().Length(100).Not.Nullable();
            Map(w => w.Name).Nullable().Length(100);
            HasMany(w => w.Places)
                    .KeyColumn("Sector").Cascade.None().LazyLoad().Inverse();
            // This Warehouse column is the key of WarehouseMap's inverse Sectors collection, so
            // setting this reference is what links a sector to a warehouse.
            References(w => w.Warehouse).Nullable().LazyLoad().ForeignKey("FKSectorWarehouse").Column("Warehouse");
            References(s => s.Coordinate).Column("Coordinate")
                         .ForeignKey("FSectorSectorCoordinate")
                         .LazyLoad()
                         .Nullable();
            Map(x => x.Removed).Not.Nullable().Default(0.ToString());
        }
    }
}
