/*
 * Maps a sector's layout coordinates to SectorCoordinates: size, position, place and level counts,
 * numbering start values and direction settings are required with schema default 0, while place
 * format is optional.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Topology;
using System;

namespace ZalmeMex.Logic.Mappings.Topology
{
    public class SectorCoordinateMap : ClassMap<SectorCoordinate>
    {
        public SectorCoordinateMap()
        {
            Table("SectorCoordinates");
            Id(w => w.Id);
            Map(w => w.Width).Not.Nullable().Default(0.ToString());
            Map(w => w.Height).Not.Nullable().Default(0.ToString());
            // Left and Top are stored under the column names LeftCoordinate and TopCoordinate
            // instead of the property names.
            Map(w => w.Left).Column("LeftCoordinate").Not.Nullable().Default(0.ToString());
            Map(w => w.Top).Column("TopCoordinate").Not.Nullable().Default(0.ToString());
            Map(w => w.PlaceCount).Not.Nullable().Default(0.ToString());
            Map(w => w.LevelCount).Not.Nullable().Default(0.ToString());
            Map(w => w.Direction).Not.Nullable().Default(0.ToString());
            Map(w => w.PlaceStartFrom).Not.Nullable().Default(0.ToString());
            Map(w => w.LevelStartFrom).Not.Nullable().Default(0.ToString());
            Map(w => w.InverseDirection).Not.Nullable().Default(0.ToString());
            Map(x => x.PlaceFormat).Nullable();
        }
    }
}
