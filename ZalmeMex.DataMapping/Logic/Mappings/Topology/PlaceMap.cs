/*
 * Maps Place onto the Places table with a required unique Reference, an optional Name, required
 * Removed, Level and Number columns, a LogisticUnits collection and three optional many-to-one
 * links to printer, sector and place properties.
 */
using System.Linq.Expressions;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Topology;
using FluentNHibernate.Mapping;

namespace ZalmeMex.Logic.Mappings.Topology
{

    /// <summary>
    /// Mapa pro treidu Place
    /// </summary>
    public class PlaceMap:ClassMap<Place>
    {

        public PlaceMap()
        {
            Table("Places");
            Id(x => x.Id);

            Map(x => x.Reference).Unique().Length(100).Not.Nullable();
            Map(x => x.Name).Nullable().Length(100);
            // The default of "0" is written only into the generated column definition; it does not
            // set the property on a Place created in code.
            Map(x => x.Removed).Not.Nullable().Default(0.ToString());

            Map(x => x.Level).Not.Nullable();
            Map(x => x.Number).Not.Nullable();

            // Inverse means the LogisticUnit side writes the Place column, so adding a unit to
            // this collection alone does not link it, and Cascade.None keeps saving a Place from
            // saving its units.
            HasMany(x => x.LogisticUnits).LazyLoad().Cascade.None().KeyColumn("Place").Inverse();

            References(p => p.Printer).ForeignKey("FKPlacePrinter").Nullable().Column("Printer").LazyLoad();
            References(s => s.Sector).Column("Sector").ForeignKey("FKPlaceSector").LazyLoad().Nullable();
            References(s => s.Properties).Column("Properties").ForeignKey("FKPlacePlaceProperties").LazyLoad().Nullable();
        }


    }
}
