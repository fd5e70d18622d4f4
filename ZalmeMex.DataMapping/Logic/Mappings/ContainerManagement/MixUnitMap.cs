/*
 * Maps MixUnit to the MixUnits table. A mix unit has a required unique Reference, optional place
 * and package references, and the logistic units that point at it through their MixUnit column.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.ContainerManagement;

namespace ZalmeMex.Logic.Mappings.ContainerManagement
{
    public class MixUnitMap : ClassMap<MixUnit>
    {
        public MixUnitMap()
            : base()
        {
            Table("MixUnits");

            Id(lu => lu.Id);

            Map(x=>x.CreateDate).Nullable();
            Map(lu => lu.Reference).Unique().Length(100).Not.Nullable();
            References(x => x.Package).Column("Package").ForeignKey("FKMixUnitPackage").LazyLoad().Nullable();
            Map(x => x.UserComment).Length(1000).Nullable();

            References(lu => lu.Place).Column("Place").ForeignKey("FKMixUnitPlace").Nullable();

            // Changes to this list alone are not written. Membership is stored in
            // LogisticUnits.MixUnit through LogisticUnit.MixUnit, and Cascade.None keeps unit
            // saves separate.
            HasMany(d => d.LogisticUnits).LazyLoad().Cascade.None().Inverse().KeyColumn("MixUnit");

            // Removed is a non-null flag with schema default 0, the same as on LogisticUnit and
            // LogisticUnitFeature.
            Map(lu => lu.Removed).Not.Nullable().Default(0.ToString());
        }
    }
}
