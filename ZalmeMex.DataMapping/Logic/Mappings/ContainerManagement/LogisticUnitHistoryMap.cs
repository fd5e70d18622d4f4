/*
 * Maps LogisticUnitHistory, a time-stamped row holding most of the fields LogisticUnitMap maps, to
 * the LogisticUnitHistory table. The unit is kept as a plain LogisticUnitId value rather than a
 * reference, and lot data points at LotHistory instead of Lot. Reference is not unique here, so
 * many rows can describe the same unit.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataMapping.Conventions;

namespace ZalmeMex.Logic.Mappings.ContainerManagement
{
    public class LogisticUnitHistoryMap : ClassMap<LogisticUnitHistory>
    {
        public LogisticUnitHistoryMap() : base()
        {
            Table("LogisticUnitHistory");

            Id(lu => lu.Id).GeneratedBy.HiLoOwn("LogisticUnitHistory", 100L);

            Map(x => x.Time).Not.Nullable();
            // This is a plain column, not a foreign key, so nothing in the database ties a history
            // row to an existing LogisticUnits row.
            Map(x => x.LogisticUnitId).Not.Nullable();
            Map(lu => lu.Reference).Length(100).Not.Nullable();

            References(lu => lu.Place).Column("Place").ForeignKey("FKLogisticUnitHistoryPlace").Nullable();

            Map(lu => lu.Quantity).Nullable();
            Map(lu => lu.NetUnitPrice).Nullable();

            References(lu => lu.Material).Column("Material").ForeignKey("FKLogisticUnitHistoryMaterial").Nullable();
            // Because of LazyLoad, the LotHistory row is fetched only when the property is first
            // read, not together with the history row.
            References(lu => lu.LotHistory).Column("LotHistory").ForeignKey("FKLogisticUnitHistoryLotHistory").LazyLoad().Nullable();

            Map(lu => lu.Blocked).Not.Nullable().Default(0.ToString());
            Map(lu => lu.ShippingBlocked).Not.Nullable().Default(0.ToString());
            
            Map(lu => lu.Removed).Not.Nullable().Default(0.ToString());

            Map(lu => lu.ExpirationTimePeriod).Nullable();
            Map(x => x.Weight).Nullable();
            References(lu => lu.Owner).Column("Owner").ForeignKey("FKLogisticUnitHistoryOwner").LazyLoad().Nullable();
            References(x => x.Package).Column("Package").ForeignKey("FKLogisticUnitHistoryPackage").LazyLoad().Nullable();
            Map(x => x.NestedPlace).Not.Nullable().Default(0.ToString());
            // Cascade.None stops saves and deletes of a history row from reaching the referenced
            // feature.
            References(m => m.Feature).Column("Feature").ForeignKey("FKLogisticUnitHistoryLogisticUnitFeature").LazyLoad().Cascade.None().Nullable();

            Map(x => x.Length).Nullable();
            Map(x => x.Width).Nullable();
            Map(x => x.Height).Nullable();
            Map(x => x.UserComment).Length(1000).Nullable();
            Map(x => x.WeightTara).Nullable();

            // UserItem is a nullable reference that LogisticUnitMap does not carry.
            References(lu => lu.UserItem).Column("UserItem").ForeignKey("FKLogisticUnitUserItem").Nullable();
        }
    }
}
