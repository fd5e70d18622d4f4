/*
 * Maps measurement units to MeasurementUnits: a required name of up to 20 characters with optional
 * translations, details, flags, a Precision value and an optional weight multiplier.
 */
using FluentNHibernate.Mapping;

using ZalmeMex.DataModel.Common;

namespace ZalmeMex.Logic.Mappings.Common
{
    public class MeasurementUnitMap : ClassMap<MeasurementUnit>
    {
        public MeasurementUnitMap()
        {
            Table("MeasurementUnits");

            Id(a => a.Id);

            Map(a => a.Name).Not.Nullable().Length(20);
            Map(a => a.NameEng).Nullable().Length(20);
            Map(a => a.NameDe).Nullable().Length(20);
            Map(a => a.NameRu).Nullable().Length(20);
            Map(a => a.Details).Nullable().Length(100);
            Map(x => x.IsLenght).Not.Nullable().Default(0.ToString());
            // Precision defaults to 4 in the generated schema. IsLenght, IsDefault and Removed
            // default to 0.
            Map(x => x.Precision).Not.Nullable().Default(4.ToString());

            Map(a => a.NameFr).Nullable().Length(20);
            Map(a => a.NameIt).Nullable().Length(20);
            Map(a => a.NameCz).Nullable().Length(20);
            Map(a => a.NameSk).Nullable().Length(20);
            Map(x => x.IsDefault).Not.Nullable().Default(0.ToString()); 
            Map(x => x.Removed).Not.Nullable().Default(0.ToString());
            // Precision(10) sets the total digit count of the numeric column. It is not the
            // Precision property mapped above.
            Map(x => x.WeightMultiplier).Nullable().Precision(10);
        }
    }
}
