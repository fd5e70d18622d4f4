/*
 * Maps Right onto a self-referencing Rights table. DetailedRight is unique and required, and the
 * Parent column links each right to an optional parent. Children is inverse, so only setting
 * Parent on the child writes that column.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.Logic.Mappings.Users
{
    public class RightMap : ClassMap<Right>
    {
        public RightMap()
        {
            Table("Rights");

            Id(r => r.Id);

            Map(r => r.DetailedRight).Unique().UniqueKey("UQRightDetailedRight").Not.Nullable();

            Map(r => r.Level).Not.Nullable().Default(0.ToString());

            HasMany(r => r.Children).Cascade.None().KeyColumn("Parent").LazyLoad().Inverse();

            References(r => r.Parent).Column("Parent").LazyLoad().ForeignKey("FKRightMapParent").Nullable();

            Map(x => x.Removed).Not.Nullable().Default(0.ToString());
        }
    }
}
