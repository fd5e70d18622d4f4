/*
 * Maps LogisticUnitFeature to the LogisticUnitFeatures table. LogisticUnitMap and
 * LogisticUnitHistoryMap both point at it through their Feature columns.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.ContainerManagement;

namespace ZalmeMex.Logic.Mappings.ContainerManagement
{
    public class LogisticUnitFeatureMap : ClassMap<LogisticUnitFeature>
    {
        public LogisticUnitFeatureMap()
            : base()
        {
            Table("LogisticUnitFeatures");

            Id(m => m.Id);

            // Reference is required and unique, so the database rejects two features with the same
            // code.
            Map(m => m.Reference).Not.Nullable().Unique();
            Map(m => m.Name).Not.Nullable();
            Map(m => m.Description).Nullable();
            // Each AutoAssign column and Removed is non-null with a schema default of 0, so
            // inserts that omit them still succeed. UnitCountMultiplier stays nullable.
            Map(m => m.AutoAssignToUnits).Not.Nullable().Default(0.ToString());
            Map(m => m.AutoAssignPriority).Not.Nullable().Default(0.ToString());
            Map(m => m.AutoAssignExpirationFrom).Not.Nullable().Default(0.ToString());
            Map(m => m.AutoAssignExpirationTo).Not.Nullable().Default(0.ToString());
            Map(m => m.AutoAssignPackageQuantityMultiplication).Not.Nullable().Default(0.ToString());
            Map(m => m.AutoAssignPaletteQuantityMultiplication).Not.Nullable().Default(0.ToString());
            Map(m => m.Removed).Not.Nullable().Default(0.ToString());
            Map(m => m.UnitCountMultiplier).Nullable();
        }
    }
}
