/*
 * Maps LogisticUnit to the LogisticUnits table and links each unit through nullable foreign keys
 * to its place, material, lot, owner, package, feature and mix unit. Reference is unique and
 * required, and the flags default to 0 in the generated schema. The Reservations collection is
 * filled from rows that point back through a LogisticUnit column.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Shipment;

namespace ZalmeMex.Logic.Mappings.ContainerManagement
{
    public class LogisticUnitMap : ClassMap<LogisticUnit>
    {
        public LogisticUnitMap() : base()
        {
            Table("LogisticUnits");

            Id(lu => lu.Id).GeneratedBy.HiLoOwn("LogisticUnits", 100L);

            Map(lu => lu.Reference).Unique().Length(100).Not.Nullable();

            References(lu => lu.Place).Column("Place").ForeignKey("FKLogisticUnitPlace").Nullable();

            Map(lu => lu.Quantity).Nullable();
            Map(lu => lu.NetUnitPrice).Nullable();

            References(lu => lu.Material).Column("Material").ForeignKey("FKLogisticUnitMaterial").Nullable();
            // With LazyLoad, the Lot is fetched only when first read. Owner, Package, Feature and
            // MixUnit below behave the same way.
            References(lu => lu.Lot).Column("Lot").ForeignKey("FKLogisticUnitLot").LazyLoad().Nullable();

            Map(lu => lu.Blocked).Not.Nullable().Default(0.ToString());
            Map(lu => lu.ShippingBlocked).Not.Nullable().Default(0.ToString());

            Map(lu => lu.Removed).Not.Nullable().Default(0.ToString());

            Map(lu => lu.ExpirationTimePeriod).Nullable();
            Map(x => x.CreateDate).Nullable();
            Map(x => x.Weight).Nullable();
            Map(x => x.WeightTara).Nullable();
            References(lu => lu.Owner).Column("Owner").ForeignKey("FKLogisticUnitOwner").LazyLoad().Nullable();
            References(x => x.Package).Column("Package").ForeignKey("FKLogisticUnitPackage").LazyLoad().Nullable();
            Map(x => x.NestedPlace).Not.Nullable().Default(0.ToString());
            References(m => m.Feature).Column("Feature").ForeignKey("FKLogisticUnitLogisticUnitFeature").LazyLoad().Cascade.None().Nullable();
            Map(x => x.UserComment).Length(1000).Nullable();

            // This is the same MixUnit column that MixUnitMap's LogisticUnits collection reads.
            // Setting this property is what puts a unit into a mix unit.
            References(x => x.MixUnit).Column("MixUnit").ForeignKey("FKLogisticUnitMixUnit").LazyLoad().Nullable();
            Map(x => x.Lenght).Nullable();
            Map(x => x.Width).Nullable();
            Map(x => x.Height).Nullable();
            
            // Because the collection is inverse, adding to Reservations alone writes nothing: the
            // link is stored from the reservation side. With Cascade.None, reservations are not
            // saved with the unit.
            HasMany(d => d.Reservations).LazyLoad().Cascade.None().Inverse().KeyColumn("LogisticUnit");
            Map(x => x.ReservationQuantity).Not.Nullable().Default(0.ToString());

            // Unlike the flags above, LastNumber has no schema default, so every insert must
            // supply it.
            Map(d => d.LastNumber).Not.Nullable();
        }
    }
}
